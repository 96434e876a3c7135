/*
 * Opens a Telerik OpenAccess context on an MSSQL backend, with mappings read from the
 * EntityDiagrams.rlinq assembly resource, and exposes one query root per entity type. Constructors
 * that are not given a connection, backend or metadata source fall back to the static fields.
 */
using System.Linq;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;


namespace Repository
{
	public class EntityDiagram : OpenAccessContext
	{
		
		private static string connectionStringName = @"Test1EntityDiagram";
		/// <summary>
		/// Static initializers run in textual order before any constructor. Every context built
		/// with the default backend therefore shares this one BackendConfiguration object.
		/// </summary>
		private static BackendConfiguration backend = GetBackendConfiguration();
		private static MetadataSource metadataSource = XmlMetadataSource.FromAssemblyResource("EntityDiagrams.rlinq");

		
		public EntityDiagram():base(connectionStringName, backend, metadataSource)
		{
		}
	
		public EntityDiagram(string connection):base(connection, backend, metadataSource)
		{
		}

		public EntityDiagram(BackendConfiguration backendConfiguration)
			:base(connectionStringName, backendConfiguration, metadataSource){}
	
		/// <summary>
		/// The metadataSource parameter hides the static field, so this constructor uses the
		/// caller's metadata with the shared backend.
		/// </summary>
		public EntityDiagram(string connection, MetadataSource metadataSource)
			:base(connection, backend, metadataSource){}

		public EntityDiagram(string connection, BackendConfiguration backendConfiguration, MetadataSource metadataSource)
			:base(connection, backendConfiguration, metadataSource){}
		
		/// <summary>
		/// Each access calls GetAll again and returns an IQueryable that callers can refine
		/// further.
		/// </summary>
		public IQueryable<Table_1> Table_1
		{
			get
			{
				return this.GetAll<Table_1>();
			}
		}

		public IQueryable<Table_2> Table_2
		{
			get
			{
				return this.GetAll<Table_2>();
			}
		}

		public IQueryable<Table_3> Table_3
		{
			get
			{
				return this.GetAll<Table_3>();
			}
		}

		public IQueryable<Table_4> Table_4
		{
			get
			{
				return this.GetAll<Table_4>();
			}
		}

		public IQueryable<Table_4_5> Table_4_5
		{
			get
			{
				return this.GetAll<Table_4_5>();
			}
		}

		public IQueryable<Table_5> Table_5
		{
			get
			{
				return this.GetAll<Table_5>();
			}
		}



		public static BackendConfiguration GetBackendConfiguration()
		{
			BackendConfiguration backend = new BackendConfiguration();
			backend.Backend = "mssql";
			return backend;
		}
	}

    
}

/*
 * Defines a persistent entity that links a Table_4 and a Table_5, keyed by the GUID pair iD4 and
 * iD5 and carrying a bridge name. The public properties forward to static accessor pairs. These
 * accessors consult the attached StateManager, which may load a field on demand or take over a
 * write; with no state manager they use the private fields directly. The StateManager works with
 * the object through numbered slots: 0 bridgeName, 1 iD4, 2 iD5, 3 table4, 4 table5. The
 * accessors, the replace and provide switches, and the fieldInfo array registered by the static
 * constructor must all keep this numbering.
 */
using System;
using System.Linq;
using System.Text;
using Telerik.OpenAccess.Metadata;
using System.Reflection;
using Telerik.OpenAccess;

namespace Repository
{
/// <summary>
/// Implements PersistenceCapable, so the OpenAccessEnhanced members below are the surface the
/// runtime uses to read, write and track this object.
/// </summary>
public  class Table_4_5 : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable { 
#region Fields
/// <summary>
/// Backing fields for the five slots. Code that writes them directly, as the key-copy methods do,
/// bypasses the state manager.
/// </summary>
private System.Guid iD4;
private System.Guid iD5;
private System.String bridgeName;
private global::Repository.Table_4 table4;
private global::Repository.Table_5 table5;

#endregion


#region Properties
/// <summary>
/// ID4 and ID5 form the composite key mirrored by the nested ID class. Their getters never consult
/// the state manager, but their setters hand the write to it whenever one is attached.
/// </summary>
public virtual System.Guid ID4 {get{return OpenAccessEnhancedGetiD4(this);}set{OpenAccessEnhancedSetiD4(this, value);}}
public virtual System.Guid ID5 {get{return OpenAccessEnhancedGetiD5(this);}set{OpenAccessEnhancedSetiD5(this, value);}}
public virtual System.String BridgeName {get{return OpenAccessEnhancedGetbridgeName(this);}set{OpenAccessEnhancedSetbridgeName(this, value);}}
/// <summary>
/// Navigation references. Reading one asks the state manager for the value when its slot is not yet
/// loaded.
/// </summary>
public virtual global::Repository.Table_4 Table_4 {get{return OpenAccessEnhancedGettable4(this);}set{OpenAccessEnhancedSettable4(this, value);}}
public virtual global::Repository.Table_5 Table_5 {get{return OpenAccessEnhancedGettable5(this);}set{OpenAccessEnhancedSettable5(this, value);}}

#endregion
#region Query
/// <summary>
/// Composite object identity. Equality and hash depend on both GUIDs in order, and ToString and
/// ID(string) convert the key to text and back.
/// </summary>
public class ID : global::Telerik.OpenAccess.IObjectId
{
	public System.Guid iD4;
	public System.Guid iD5;
	public ID(){}
	/// <summary>
	/// Splits the string at its midpoint and expects two equal-length GUID texts joined by one
	/// character. For ToString's output the length is 73 (36 + 1 + 36), so firstIndex is 36.
	/// Characters 0 to 35 give iD4, nextIndex becomes 37, and the remainder gives iD5. A string of
	/// any other shape makes Substring or the Guid constructor throw.
	/// </summary>
	public ID(string s)
	{
		int firstIndex;
		int nextIndex = 0;
		firstIndex = s.Length / 2;
		this.iD4 = new System.Guid(s.Substring(nextIndex, firstIndex - nextIndex));
		nextIndex = firstIndex + 1;
		this.iD5 = new System.Guid(s.Substring(nextIndex));
	}
	public override bool Equals(object o)
	{
		Table_4_5.ID other;
		// The reference check comes first, then the type check, so null and other types return
		// false before the cast.
		if (this == o) return true;
		if (!(o is Table_4_5.ID)) return false;
		other = (Table_4_5.ID)o;
		if (this.iD4 != other.iD4) return false;
		if (this.iD5 != other.iD5) return false;
		return true;
	}
	public override int GetHashCode()
	{
		// Computes 29 * hash(iD4) + hash(iD5). Swapping the two GUIDs therefore usually changes
		// the hash, in line with Equals, which treats the order as significant.
		int hash = 0;
		hash = 29 * hash + this.iD4.GetHashCode();
		hash = 29 * hash + this.iD5.GetHashCode();
		return hash;
	}
	public override string ToString()
	{
		StringBuilder sb = new StringBuilder();
		// Writes each GUID in its 36-character form with a single '-' between them. ID(string)
		// depends on this separator being exactly one character.
		sb.Append(this.iD4).Append('-');
		sb.Append(this.iD5);
		return sb.ToString();
	}
}

#endregion

#region Enhanced
#pragma warning disable 1591

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

		public  bool OpenAccessEnhancedIsPersistent()
		{
			// Each state query returns false, or null in the methods below, when no state manager
			// is attached. A detached instance therefore reports itself as not persistent, not
			// new, not dirty and not deleted.
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.isPersistent(this);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

		public  bool OpenAccessEnhancedIsTransactional()
		{
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.isTransactional(this);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

		public  bool OpenAccessEnhancedIsNew()
		{
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.isNew(this);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

		public  bool OpenAccessEnhancedIsDirty(string memberName)
		{
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.isDirty(this, memberName);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

		public  bool OpenAccessEnhancedIsDeleted()
		{
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.isDeleted(this);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

		public  void OpenAccessEnhancedMakeDirty(string memberName)
		{
			// Does nothing when detached. Otherwise memberName is passed unchanged to the state
			// manager.
			if (this.OpenAccessEnhancedStateManager == null) return;
			this.OpenAccessEnhancedStateManager.makeDirty(this, memberName);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

		public  global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (this.OpenAccessEnhancedStateManager == null) return null;
			return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

		public  object OpenAccessEnhancedGetObjectId()
		{
			if (this.OpenAccessEnhancedStateManager == null) return null;
			return this.OpenAccessEnhancedStateManager.getObjectId(this);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

		public  object OpenAccessEnhancedGetTransactionalObjectId()
		{
			if (this.OpenAccessEnhancedStateManager == null) return null;
			return this.OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
		}
		
		/// <summary>
		/// Added to every slot number. It is zero here, and the static constructor registers no
		/// superclass, so this class's slots start at 0.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount = 0 ;
		
		/// <summary>
		/// Both runtime fields are NonSerialized. A deserialized copy therefore starts with no
		/// state manager and flags 0, and its accessors fall back to the raw fields.
		/// </summary>
		[System.NonSerialized]   protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
		
		/// <summary>
		/// Read from the state manager by OpenAccessEnhancedReplaceFlags. The bridgeName getter
		/// consults the state manager only when this is positive, and the setter only when it is
		/// nonzero.
		/// </summary>
		[System.NonSerialized]   protected short OpenAccessEnhancedFlags;

#pragma warning restore 1591

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

		public static System.String OpenAccessEnhancedGetbridgeName(global::Repository.Table_4_5 instance)
		{
			// Only slot 0 is gated on the flags. The state manager is asked for the value only
			// when it reports the field unloaded, and it receives the current raw value; otherwise
			// the raw field is returned.
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					int field = 0 + global::Repository.Table_4_5.OpenAccessEnhancedInheritedFieldCount;
					if (!stateManager.isLoaded(instance, field)) 
						return stateManager.getStringField(instance, field, instance.bridgeName);
				}
			}
			return instance.bridgeName;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

		public static void OpenAccessEnhancedSetbridgeName(global::Repository.Table_4_5 instance, System.String value)
		{
			// With nonzero flags and an attached state manager, setStringField receives both the
			// old and new values. The method then returns without assigning bridgeName itself.
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					stateManager.setStringField(instance, 0 + global::Repository.Table_4_5.OpenAccessEnhancedInheritedFieldCount, instance.bridgeName, value);
					return;
				}
			}
			instance.bridgeName = value;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

		public static System.Guid OpenAccessEnhancedGetiD4(global::Repository.Table_4_5 instance)
		{
			// Key getters read the field directly, with no load check.
			return instance.iD4;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

		public static void OpenAccessEnhancedSetiD4(global::Repository.Table_4_5 instance, System.Guid value)
		{
			// Unlike the bridgeName setter, the key setters skip the flag check. Any attached
			// state manager receives slot 1 with the old and new values, and the field is not
			// written here.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.setGuidField(instance, 1 + global::Repository.Table_4_5.OpenAccessEnhancedInheritedFieldCount, instance.iD4, value);
				return;
			}
			instance.iD4 = value;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

		public static System.Guid OpenAccessEnhancedGetiD5(global::Repository.Table_4_5 instance)
		{
			return instance.iD5;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

		public static void OpenAccessEnhancedSetiD5(global::Repository.Table_4_5 instance, System.Guid value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.setGuidField(instance, 2 + global::Repository.Table_4_5.OpenAccessEnhancedInheritedFieldCount, instance.iD5, value);
				return;
			}
			instance.iD5 = value;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

		public static global::Repository.Table_4 OpenAccessEnhancedGettable4(global::Repository.Table_4_5 instance)
		{
			// Slot 3 loads on demand: when it is reported unloaded, getObjectField's result is
			// cast to Table_4. With no state manager, the raw field is returned as is.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int field = 3 + global::Repository.Table_4_5.OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.isLoaded(instance, field)) 
					return (global::Repository.Table_4)stateManager.getObjectField(instance, field, instance.table4);
			}
			return instance.table4;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

		public static void OpenAccessEnhancedSettable4(global::Repository.Table_4_5 instance, global::Repository.Table_4 value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.setObjectField(instance, 3 + global::Repository.Table_4_5.OpenAccessEnhancedInheritedFieldCount, instance.table4, value);
				return;
			}
			instance.table4 = value;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

		public static global::Repository.Table_5 OpenAccessEnhancedGettable5(global::Repository.Table_4_5 instance)
		{
			// Same pattern for slot 4, cast to Table_5.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				int field = 4 + global::Repository.Table_4_5.OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.isLoaded(instance, field)) 
					return (global::Repository.Table_5)stateManager.getObjectField(instance, field, instance.table5);
			}
			return instance.table5;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

		public static void OpenAccessEnhancedSettable5(global::Repository.Table_4_5 instance, global::Repository.Table_5 value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.setObjectField(instance, 4 + global::Repository.Table_4_5.OpenAccessEnhancedInheritedFieldCount, instance.table5, value);
				return;
			}
			instance.table5 = value;
		}



		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
		{
			// When a state manager is already attached, its replacingStateManager decides what the
			// new one becomes, given the proposed sm. Only a detached instance takes sm directly.
			if (OpenAccessEnhancedStateManager != null) 
				this.OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.replacingStateManager(this, sm); 
			else
				this.OpenAccessEnhancedStateManager = sm;
		}

		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int index)
		{
			 // Pulls each slot's value from the state manager and writes the raw field, bypassing
			 // the setters. This requires an attached state manager. After subtracting the
			 // inherited count, any index outside 0 to 4 throws MemberAccessException.
			 switch(index - OpenAccessEnhancedInheritedFieldCount)
			 {
				 case 0: this.bridgeName = this.OpenAccessEnhancedStateManager.replacingStringField(this, index); break;
				 case 1: this.iD4 = this.OpenAccessEnhancedStateManager.replacingGuidField(this, index); break;
				 case 2: this.iD5 = this.OpenAccessEnhancedStateManager.replacingGuidField(this, index); break;
				 case 3: this.table4 = (global::Repository.Table_4)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index); break;
				 case 4: this.table5 = (global::Repository.Table_5)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index); break;
				 default: throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
				}
			}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int index)
		{
			 // The reverse of OpenAccessEnhancedReplaceField: it hands the slot's current raw
			 // value to the state manager. For example, index 3 sends table4 through
			 // providedObjectField.
			 switch(index - OpenAccessEnhancedInheritedFieldCount)
			 {
				 case 0: this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.bridgeName); break;
				 case 1: this.OpenAccessEnhancedStateManager.providedGuidField(this, index, this.iD4); break;
				 case 2: this.OpenAccessEnhancedStateManager.providedGuidField(this, index, this.iD5); break;
				 case 3: this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.table4); break;
				 case 4: this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.table5); break;
				 default: throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
				}
			}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyField(int index)
		{
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			// A detached instance skips this. An attached one notifies its state manager before
			// serialization, since the state manager itself is not serialized.
			if (OpenAccessEnhancedStateManager == null) return;
			OpenAccessEnhancedStateManager.preSerialize(this);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (OpenAccessEnhancedStateManager == null) return;
			// Must run after a state manager is attached. Otherwise it returns early and the flags
			// stay 0, which keeps the bridgeName accessors on the raw field.
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.replacingFlags(this);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] indices)
		{
			// Applies the indices in order. An invalid index throws after the earlier slots have
			// already been replaced, and a null array throws NullReferenceException.
			for(int i = 0; i < indices.Length; i++)
			{
				this.OpenAccessEnhancedReplaceField(indices[i]);
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] indices)
		{
			for(int i = 0; i < indices.Length; i++)
			{
				this.OpenAccessEnhancedProvideField(indices[i]);
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyFields(object fromObject, int[] indices)
		{
		}
		
        /// <summary>
        /// Must equal the number of persistent fields; it is the length of the fieldInfo array below.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount = 5;
        
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Total managed slots including inherited ones, here 5 + 0 = 5.
			return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static Table_4_5()
		{
			// Array positions are the slot numbers. The names must match the private fields
			// exactly, because GetField returns null for a name it cannot find.
			FieldInfo[] fieldInfo = new System.Reflection.FieldInfo[OpenAccessEnhancedSlotCount];
			fieldInfo[0] = typeof(Table_4_5).GetField("bridgeName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfo[1] = typeof(Table_4_5).GetField("iD4", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfo[2] = typeof(Table_4_5).GetField("iD5", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfo[3] = typeof(Table_4_5).GetField("table4", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			fieldInfo[4] = typeof(Table_4_5).GetField("table5", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			System.Type superClass = null;
			
			// Registers the type with its field list, no superclass, and a prototype instance.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Table_4_5), fieldInfo, superClass, new Table_4_5());
			
		}
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oid)
		{
			// Copies the key into an existing ID. The cast throws InvalidCastException if oid is
			// of another type.
			Table_4_5.ID identity = (Table_4_5.ID)oid;
			identity.iD4 = this.iD4;
			identity.iD5 = this.iD5;
		}
		
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fm, object oid)
		{
		}
		
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oid)
		{
			// Writes the key fields raw, bypassing the setters, so the state manager is not told
			// of the change.
			Table_4_5.ID identity = (Table_4_5.ID)oid;
			this.iD4 = identity.iD4;
			this.iD5 = identity.iD5;
		}
		
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fm, object oid)
		{
		}
		
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object OpenAccessEnhancedNewObjectIdInstance()
		{
			// Creates a blank identity for OpenAccessEnhancedCopyKeyFieldsToObjectId to fill.
			return new Table_4_5.ID();
		}
		
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object OpenAccessEnhancedNewObjectIdInstance(string s)
		{
			// Parses the form produced by ID.ToString; see ID(string) for the expected shape.
			return new Table_4_5.ID(s);
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
		{
			// Order matters here. The state manager must be attached before
			// OpenAccessEnhancedReplaceFlags reads the flags from it. The key is then copied
			// straight into the raw fields, so setting it does not go through the state manager.
			global::Repository.Table_4_5 instance = new global::Repository.Table_4_5();
			instance.OpenAccessEnhancedReplaceStateManager(sm);
			instance.OpenAccessEnhancedReplaceFlags();
			instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
			return instance;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
		{
			// Same as the overload above but without a key, so iD4 and iD5 keep their default
			// values.
			global::Repository.Table_4_5 instance = new global::Repository.Table_4_5();
			instance.OpenAccessEnhancedReplaceStateManager(sm);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}

#endregion Enhanced
    }
}

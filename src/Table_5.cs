/*
 * Table_5 is a persistent entity with a Guid key, a string name and a list of Table_4_5 links. Its
 * public properties route reads and writes through static accessors, which touch only the backing
 * fields while no StateManager is attached. Once one is attached, writes go to it, and reads of
 * name and table45 ask it to load values not yet loaded. OpenAccessEnhancedNewInstance attaches
 * the manager, pulls its flags and, in one overload, copies the key from an object id. The static
 * constructor registers the three backing fields in slot order, and ReplaceField and ProvideField
 * exchange values by those same slots.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Telerik.OpenAccess.RT.OID;
using Telerik.OpenAccess.SPI.dataobjects;

namespace Repository
{

    public partial class Table_5 : PersistenceCapable
    {
        /// <summary>
        /// Slot 0 and the key: OpenAccessEnhancedCopyKeyFieldsFromObjectId fills it from a
        /// GuidIdentity, and OpenAccessEnhancedNewObjectIdInstance wraps it in one.
        /// </summary>
        private System.Guid iD;
        /// <summary>
        /// Slot 1; it may be loaded lazily, see OpenAccessEnhancedGetname.
        /// </summary>
        private string name;

        /// <summary>
        /// The getter reads the field without asking the StateManager, while the setter goes
        /// through OpenAccessEnhancedSetiD so an attached manager sees the write.
        /// </summary>
        public virtual System.Guid ID
        {
            get
            {
                return OpenAccessEnhancedGetiD(this);
            }
            set
            {
                OpenAccessEnhancedSetiD(this, value);
            }
        }

        /// <summary>
        /// Reading may trigger a load from the StateManager when flags are positive and slot 1 is
        /// not yet loaded.
        /// </summary>
        public virtual string Name {
            get
            {
                return OpenAccessEnhancedGetname(this);
            }
            set
            {
                OpenAccessEnhancedSetname(this, value);
            }
        }

        /// <summary>
        /// Slot 2. It starts as an empty List, so an instance with no StateManager returns an empty
        /// list rather than null. The name must stay table45 because the static constructor looks
        /// the field up by that string.
        /// </summary>
        IList<Table_4_5> table45 = new List<Table_4_5>();
        /// <summary>
        /// Get-only: callers change the list's contents, and replacing the whole list is possible
        /// only through OpenAccessEnhancedSettable45.
        /// </summary>
        public virtual IList<Table_4_5> Table_4_5 {

            get
            {
                return OpenAccessEnhancedGettable45(this);
            }
        }
    }


    //----------------------------------------------
    // OpenAccess-generated part of the Table_5 class
    //----------------------------------------------

    public partial class Table_5
    {

        /// <summary>
        /// The state queries below all answer false when no StateManager is attached, as for an
        /// object just created with new.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.isPersistent(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.isTransactional(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.isNew(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.isDirty(this, fieldName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.isDeleted(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
                return;
            OpenAccessEnhancedStateManager.makeDirty(this, fieldName);
        }

        /// <summary>
        /// Like OpenAccessEnhancedGetObjectId below, this returns null rather than throwing when no
        /// StateManager is attached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (OpenAccessEnhancedStateManager == null)
                return null;
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetObjectId()
        {
            if (OpenAccessEnhancedStateManager == null)
                return null;
            return OpenAccessEnhancedStateManager.getObjectId(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetTransactionalObjectId()
        {
            if (OpenAccessEnhancedStateManager == null)
                return null;
            return OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
        }

        /// <summary>
        /// Nothing assigns this, so it stays 0. Adding it to each local slot gives absolute field
        /// numbers, e.g. name is 0 + 1 = 1.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Null means the instance is not managed. It is excluded from serialization, so a
        /// deserialized copy starts unmanaged.
        /// </summary>
        [System.NonSerialized]
        protected StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// Set only by OpenAccessEnhancedReplaceFlags. The name accessors consult the StateManager
        /// only when this is positive (get) or nonzero (set).
        /// </summary>
        [System.NonSerialized]
        protected short OpenAccessEnhancedFlags;
        /// <summary>
        /// Assigned 3 in the static constructor, one per persistent field.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Guid OpenAccessEnhancedGetiD(Table_5 instance)
        {
            return instance.iD;
        }

        /// <summary>
        /// With a manager attached, the slot number, current value and new value go to
        /// setGuidField, and storing is left to it. Otherwise the field is written directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiD(Table_5 instance, System.Guid value)
        {
            StateManager sm = instance.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.setGuidField(instance, OpenAccessEnhancedInheritedFieldCount + 0, instance.iD, value);
            }
            else
            {
                instance.iD = value;
            }
        }

        /// <summary>
        /// With flags 0 the field is returned at once. With positive flags, an attached manager and
        /// slot 1 already loaded, the field is returned too. Only an unloaded slot goes to
        /// getStringField, which receives the current field value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetname(Table_5 instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = instance.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    if (!sm.isLoaded(instance, OpenAccessEnhancedInheritedFieldCount + 1)) // check the read access field group
                        return sm.getStringField(instance, OpenAccessEnhancedInheritedFieldCount + 1, instance.name);
                }
            }
            return instance.name;
        }

        /// <summary>
        /// Unlike the getter, any nonzero flag value, negative included, sends the write to the
        /// StateManager. The early return keeps the field from also being written here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetname(Table_5 instance, string value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = instance.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.setStringField(instance, OpenAccessEnhancedInheritedFieldCount + 1, instance.name, value);
                    return;
                }
            }
            instance.name = value;
        }

        /// <summary>
        /// Unlike OpenAccessEnhancedGetname, this does not check the flags: any attached manager is
        /// asked whether slot 2 is loaded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<Table_4_5> OpenAccessEnhancedGettable45(Table_5 instance)
        {
            StateManager sm = instance.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                if (!sm.isLoaded(instance, OpenAccessEnhancedInheritedFieldCount + 2)) // check the read access field group
                    return (IList<Table_4_5>)sm.getObjectField(instance, OpenAccessEnhancedInheritedFieldCount + 2, instance.table45);
            }
            return instance.table45;
        }

        /// <summary>
        /// Nothing in this class calls this setter; it is the only way to replace the whole list
        /// while keeping an attached manager informed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettable45(Table_5 instance, IList<Table_4_5> value)
        {
            StateManager sm = instance.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.setObjectField(instance, OpenAccessEnhancedInheritedFieldCount + 2, instance.table45, value);
            }
            else
            {
                instance.table45 = value;
            }
        }

        // replaceStateManager
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager sm)
        {
            // An existing manager decides through replacingStateManager which manager the instance
            // ends up with; an unmanaged instance simply takes sm.
            if (OpenAccessEnhancedStateManager != null)
                this.OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
            else
                this.OpenAccessEnhancedStateManager = sm;
        }

        // replaceField
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int field)
        {
            // Field numbers are absolute. Subtracting the inherited count maps them to local
            // slots: 0 is iD, 1 is name, 2 is table45. This order must match the persistentFields
            // array built in the static constructor.
            switch (field - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    iD = OpenAccessEnhancedStateManager.replacingGuidField(this, field);
                    break;
                case 1:
                    name = OpenAccessEnhancedStateManager.replacingStringField(this, field);
                    break;
                case 2:
                    // The cast requires the manager to supply an IList<Table_4_5> or null; any
                    // other type throws InvalidCastException.
                    table45 = (IList<Table_4_5>)OpenAccessEnhancedStateManager.replacingObjectField(this, field);
                    break;
                default:
                    // Reached for any local slot outside 0 to 2, e.g. absolute field 3 while the
                    // inherited count is 0.
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        // provideField
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int field)
        {
            // The reverse of OpenAccessEnhancedReplaceField: each case hands the current field
            // value to the manager under the same slot mapping. An unattached manager here causes
            // a NullReferenceException.
            switch (field - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.providedGuidField(this, field, iD);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.providedStringField(this, field, name);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.providedObjectField(this, field, table45);
                    break;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        // copyField
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual  void OpenAccessEnhancedCopyField(int field)
        {
        }

        // preSerialize
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            // Does nothing for an unmanaged instance.
            if (OpenAccessEnhancedStateManager == null)
                return;
            OpenAccessEnhancedStateManager.preSerialize(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (OpenAccessEnhancedStateManager == null)
                return;
            // Pulls the flag value that the name accessors test; an unmanaged instance keeps its
            // current flags.
            this.OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.replacingFlags(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            // Fields are replaced in array order. An empty array does nothing. An invalid number
            // throws partway through, leaving earlier fields already replaced.
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyFields(object other, int[] fieldNumbers)
        {
        }

        // static initializer
        [EditorBrowsable(EditorBrowsableState.Never)]
        static Table_5()
        {
            // Must equal the number of fields listed below and the cases in ReplaceField and
            // ProvideField.
            OpenAccessEnhancedSlotCount = 3;
            System.Reflection.FieldInfo[] persistentFields = new System.Reflection.FieldInfo[OpenAccessEnhancedSlotCount];

            // Lookup is by name string, so renaming a backing field makes its entry null.
            persistentFields[0] = typeof(Table_5).GetField("iD", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            persistentFields[1] = typeof(Table_5).GetField("name", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            persistentFields[2] = typeof(Table_5).GetField("table45", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

            // No persistent base class, which matches the inherited field count staying 0.
            System.Type baseClass = null;
            // Passes a prototype instance built with new Table_5(), so the table45 initializer
            // runs for it as for any instance.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Table_5), persistentFields, baseClass, new Table_5());
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // With the values above this returns 3 + 0 = 3.
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }
        // copyKeyFieldsToObjectId
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oid)
        {
            GuidIdentity o = (GuidIdentity)oid;
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        // copyKeyFieldsToObjectId (fieldmanager version)
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual  void OpenAccessEnhancedCopyKeyFieldsToObjectId(ObjectIdFieldSupplier fm, object oid)
        {
        }

        // copyKeyFieldsFromObjectId
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oid)
        {
            // Any oid that is not a GuidIdentity throws InvalidCastException. The key is written
            // straight to the field, bypassing OpenAccessEnhancedSetiD and the StateManager.
            GuidIdentity o = (GuidIdentity)oid;
            iD = o.getKey();
        }

        // copyKeyFieldsFromObjectId (fieldmanager version)
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual  void OpenAccessEnhancedCopyKeyFieldsFromObjectId(ObjectIdFieldConsumer fm, object oid)
        {
        }

        // getNewObjId
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual  object OpenAccessEnhancedNewObjectIdInstance()
        {
            // The identity captures the current iD value, so it must be set before calling this.
            return new GuidIdentity(typeof(Table_5), iD);
        }

        // getNewObjId
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance(string str)
        {
            // The string is handed to GuidIdentity unchanged; turning it into a key is left to
            // that constructor.
            return new GuidIdentity(typeof(Table_5), str);
        }

        // newInstance
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager sm, object oid)
        {
            // The order matters: ReplaceFlags returns early without a manager, so sm must be
            // attached first. The key is copied last, straight into the field.
            Table_5 result = new Table_5();
            result.OpenAccessEnhancedReplaceStateManager(sm);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
            return result;
        }

        // newInstance
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager sm)
        {
            // Same as the overload above but without an object id, so iD keeps its default value.
            Table_5 result = new Table_5();
            result.OpenAccessEnhancedReplaceStateManager(sm);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }

}

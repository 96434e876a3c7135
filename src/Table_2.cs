/*
 * Maps a persistent Table_2 row to an object whose four stored fields (a string key, a nullable
 * Guid, a reference to Table_1 and a list of Table_3) are read and written through static
 * field-handling methods rather than directly. Each of those methods checks for an attached
 * StateManager. Without one, the backing field is used as a plain field. With one, reads of
 * unloaded fields are fetched through the manager and writes are reported to it. The manager and
 * the object also exchange field values by slot number through the replace and provide methods,
 * whose slot order must match the array registered in the static constructor. New managed
 * instances are made by attaching a manager, then taking its flags, then copying the key from an
 * object id.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.SPI;

namespace Repository
{
    #region CLASSES

    
    /// <summary>
    /// Wrapper class for persistent class Table_2
    /// </summary>
    public class Table_2 : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        
        #region PRIMITIVE FIELDS
        
        /// <summary>
        /// Primary key held as a string, slot 0. OpenAccessEnhancedNewObjectIdInstance builds the
        /// StringIdentity from it, and OpenAccessEnhancedCopyKeyFieldsFromObjectId fills it
        /// straight from an id.
        /// </summary>
        private string iD;
      
        // Accessors for the field iD
        public virtual string ID
        {
            // Unlike the other getters, OpenAccessEnhancedGetiD never asks the manager whether the
            // slot is loaded; it always returns the field as it stands.
            get
            {
                return global::Repository.Table_2.OpenAccessEnhancedGetiD(this);
            }
            // With a manager attached the value goes through setStringField, which gets both old
            // and new value, and the field is not assigned here; detached, it is a plain
            // assignment.
            set
            {
                global::Repository.Table_2.OpenAccessEnhancedSetiD(this, value);
            }
        }

        /// <summary>
        /// Slot 1. Its accessors consult the manager only while OpenAccessEnhancedFlags is nonzero,
        /// unlike the key and relation slots.
        /// </summary>
        private Nullable<Guid> name;
      
        // Accessors for the field name
        public virtual Nullable<Guid> Name
        {
            get
            {
                return global::Repository.Table_2.OpenAccessEnhancedGetname(this);
            }
            set
            {
                global::Repository.Table_2.OpenAccessEnhancedSetname(this, value);
            }
        }
        #endregion

        #region RELATIONS

        /// <summary>
        /// Slot 2, a single reference to the related Table_1. While attached and unloaded it is
        /// read through the manager instead of from this field.
        /// </summary>
        private global::Repository.Table_1 table1;

        // Accessors for the relation table1
        public virtual global::Repository.Table_1 Table_1
        {
            get
            {
                return global::Repository.Table_2.OpenAccessEnhancedGettable1(this);
            }
            set
            {
                global::Repository.Table_2.OpenAccessEnhancedSettable1(this, value);
            }
        }

        // Accessors for the relation table3
        public virtual global::System.Collections.Generic.IList<global::Repository.Table_3> Table_3
        {
            // The property has no setter. Replacing the whole list is possible only through
            // OpenAccessEnhancedSettable3 or by the manager in OpenAccessEnhancedReplaceField.
            get
            {
                return global::Repository.Table_2.OpenAccessEnhancedGettable3(this);
            }
        }

        /// <summary>
        /// Slot 3. It starts as an empty List, so a detached object returns an empty collection
        /// rather than null. An attached, unloaded one returns whatever the manager supplies
        /// instead.
        /// </summary>
        private global::System.Collections.Generic.IList<global::Repository.Table_3> table3 = new global::System.Collections.Generic.List<global::Repository.Table_3>();

        #endregion
        #region DOMAIN CLASS METHODS
        /// <summary>
        /// The state queries below share one pattern. With no StateManager attached, each returns
        /// false, or null for the manager and identity getters, instead of calling the manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            else
                return OpenAccessEnhancedStateManager.isPersistent(this);
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            else
                return OpenAccessEnhancedStateManager.isTransactional(this);
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            else
                return OpenAccessEnhancedStateManager.isNew(this);
        } 
      
        /// <summary>
        /// fieldName is passed to the manager as given; this class does not check it against its
        /// four managed field names.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            else
                return OpenAccessEnhancedStateManager.isDirty(this, fieldName);
       }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            else
                return OpenAccessEnhancedStateManager.isDeleted(this);
        }

        /// <summary>
        /// Detached, this returns without effect, so nothing is recorded for an object that has no
        /// manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
                return;
            else
                OpenAccessEnhancedStateManager.makeDirty(this, fieldName);
        }    
      
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (OpenAccessEnhancedStateManager == null)
                return null;
            else
                return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetObjectId()
        {
            if (OpenAccessEnhancedStateManager == null)
                return null;
            else
                return OpenAccessEnhancedStateManager.getObjectId(this);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetTransactionalObjectId()
        {
            if (OpenAccessEnhancedStateManager == null)
                return null;
            else
                return OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
        }
      
        #endregion
    
        #region FIELD HANDLING METHODS

  
        /// <summary>
        /// Static accessor pairs take the instance explicitly and are called by the properties
        /// above. Each slot number passed to the manager is the local position plus
        /// OpenAccessEnhancedInheritedFieldCount.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetiD(global::Repository.Table_2 _instance)
        {
            return _instance.iD;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiD(global::Repository.Table_2 _instance, string _value)
        {
            // The old value is read before the call so the manager receives it together with
            // _value.
            if (_instance.OpenAccessEnhancedStateManager != null)
                _instance.OpenAccessEnhancedStateManager.setStringField(_instance, 0 + OpenAccessEnhancedInheritedFieldCount, _instance.iD, _value);
            else
            _instance.iD = _value;
        }

  
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static Nullable<Guid> OpenAccessEnhancedGetname(global::Repository.Table_2 _instance)
        {
            // Flags of zero or below skip the manager and return the field, so loading on read
            // happens only after OpenAccessEnhancedReplaceFlags has taken positive flags from the
            // manager.
            if (_instance.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = _instance.OpenAccessEnhancedStateManager;
                if (manager != null)
                {
                    // With nothing inherited this is 1 + 0 = 1, the position of name in the static
                    // constructor's array.
                    int fieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
                    // Only an unloaded slot goes to getObjectField, which also receives the
                    // current field value. A loaded slot falls through to the plain read below.
                    if (!manager.isLoaded(_instance, fieldIndex))
                        return (Nullable<Guid>)manager.getObjectField(_instance, fieldIndex, _instance.name);
                }
            }
            return _instance.name;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetname(global::Repository.Table_2 _instance, Nullable<Guid> _value)
        {
            // This tests != 0 while the getter tests > 0. Negative flags therefore route writes
            // through the manager but leave reads on the plain field.
            if (_instance.OpenAccessEnhancedFlags != 0)
            {
                if (_instance.OpenAccessEnhancedStateManager != null)
                {
                    // The return leaves the field untouched here. The plain assignment below runs
                    // only when the flags are zero or no manager is attached.
                    _instance.OpenAccessEnhancedStateManager.setObjectField(_instance, 1 + OpenAccessEnhancedInheritedFieldCount, _instance.name, _value);
                    return;
                }
            }
            _instance.name = _value;
        }

  
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::Repository.Table_1 OpenAccessEnhancedGettable1(global::Repository.Table_2 _instance)
        {
            // The relation getters ignore OpenAccessEnhancedFlags and check only for a manager and
            // an unloaded slot, here 2 + 0 = 2.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = _instance.OpenAccessEnhancedStateManager;
            int fieldIndex = 2 + OpenAccessEnhancedInheritedFieldCount;
            if ( manager != null && !manager.isLoaded(_instance, fieldIndex))
              return (global::Repository.Table_1)manager.getObjectField(_instance, fieldIndex, _instance.table1);
            return _instance.table1;
        }
    
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettable1(global::Repository.Table_2 _instance, global::Repository.Table_1 _value)
        {
            // Attached, the manager receives the old and new reference. Detached, the field is
            // assigned directly and nothing on either Table_1 object is touched.
            if (_instance.OpenAccessEnhancedStateManager != null)
            {
                _instance.OpenAccessEnhancedStateManager.setObjectField(_instance, 2 + OpenAccessEnhancedInheritedFieldCount, _instance.table1, _value);
                return;
            }
            _instance.table1 = _value;
        }

  
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<global::Repository.Table_3> OpenAccessEnhancedGettable3(global::Repository.Table_2 _instance)
        {
            // Slot 3 + 0 = 3. The cast expects the manager to return an IList of Table_3; any
            // other object throws InvalidCastException.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = _instance.OpenAccessEnhancedStateManager;
            int fieldIndex = 3 + OpenAccessEnhancedInheritedFieldCount;
            if ( manager != null && !manager.isLoaded(_instance, fieldIndex))
              return (global::System.Collections.Generic.IList<global::Repository.Table_3>)manager.getObjectField(_instance, fieldIndex, _instance.table3);
            return _instance.table3;
        }
    
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettable3(global::Repository.Table_2 _instance, global::System.Collections.Generic.IList<global::Repository.Table_3> _value)
        {
            // Swaps the whole collection reference, not its items. With a manager attached, the
            // old list is passed along with the new one.
            if (_instance.OpenAccessEnhancedStateManager != null)
            {
                _instance.OpenAccessEnhancedStateManager.setObjectField(_instance, 3 + OpenAccessEnhancedInheritedFieldCount, _instance.table3, _value);
                return;
            }
            _instance.table3 = _value;
        }
        #endregion
    
        #region OpenAccess enhancement

        /// <summary>
        /// Offset added to every local slot number. Nothing in this class assigns it, so it keeps
        /// the default 0, which fits the null base type registered in the static constructor.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Null means the object is detached, and every accessor and query checks for that. Because
        /// it is NonSerialized, a serialized copy arrives without a manager.
        /// </summary>
        [NonSerialized()]
        protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// In this class it is assigned only by OpenAccessEnhancedReplaceFlags from the manager. At
        /// zero, the name accessors use the plain field. NonSerialized, so a deserialized copy
        /// starts at 0.
        /// </summary>
        [NonSerialized()]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Number of slots this class declares; the static constructor sets it to 4.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
 
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager _value)
        {
            // An existing manager decides through replacingStateManager what the new manager is.
            // Only a detached object takes _value directly, which is the path fresh instances take
            // in OpenAccessEnhancedNewInstance.
            if (OpenAccessEnhancedStateManager != null)
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.replacingStateManager(this, _value);
            else
                OpenAccessEnhancedStateManager = _value;
        }
 
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int index)
        {
        // The manager passes absolute slot numbers, and subtracting the inherited count gives the
        // local case. With nothing inherited, an absolute 3 selects table3.
        switch(index - OpenAccessEnhancedInheritedFieldCount)
            {
            case 0:
                // Each case pulls the manager's value straight into the field, bypassing the
                // setters, so the write is not passed back to setStringField or setObjectField.
                this.iD = this.OpenAccessEnhancedStateManager.replacingStringField(this, index);
                break;
            case 1:
                this.name = (global::System.Nullable<global::System.Guid>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
                break;
            case 2:
                this.table1 = (global::Repository.Table_1)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
                break;
            case 3:
                this.table3 = (global::System.Collections.Generic.IList<global::Repository.Table_3>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
                break;
            // Any number outside 0 to 3 after the offset, including negatives, ends in a
            // MemberAccessException. A manager must be attached, or the cases above throw
            // NullReferenceException.
            default:
            throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
     
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int index)
        {
        // The reverse of OpenAccessEnhancedReplaceField: each case hands the field's current value
        // to the manager. It uses the same slot order, the same range rule and the same need for
        // an attached manager.
        switch(index - OpenAccessEnhancedInheritedFieldCount)
            {
            case 0:
                this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.iD);
                break;
            case 1:
                this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.name);
                break;
            case 2:
                this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.table1);
                break;
            case 3:
                this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.table3);
                break;
            default:
            throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
    
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyField(int index)
        {
        }
    
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            // A detached object returns at once. An attached one lets its manager run
            // preSerialize, since the NonSerialized manager and flags are not written out with the
            // object.
            if (OpenAccessEnhancedStateManager == null)
                return;
            else
               OpenAccessEnhancedStateManager.preSerialize(this);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            // Must run after a manager is attached. With none, it returns and the flags keep their
            // value, leaving name on the plain field path.
            if (OpenAccessEnhancedStateManager == null)
                return;
            else 
                OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.replacingFlags(this);
        }
   
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldIndices)
        {
            // Applies the indices in array order, so a bad index throws only after earlier slots
            // were already replaced. An empty array does nothing, and a null array throws
            // NullReferenceException on Length.
            int i;
            for (i = 0; i < fieldIndices.Length; i++)
            {
                OpenAccessEnhancedReplaceField(fieldIndices[i]);
            }
        }
     
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldIndices)
        {
            // Same loop for providing. A bad index throws partway, after earlier slots were
            // already handed to the manager.
            int i;
            for (i = 0; i < fieldIndices.Length; i++)
            {
                OpenAccessEnhancedProvideField(fieldIndices[i]);
            }
        }
      
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyFields(object _param, int[] fieldIndices)
        {
        }
      
        #region Class Initialization
 
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        static Table_2()
        {
            // The slot count and the four GetField names must agree; the array length and
            // OpenAccessEnhancedGetManagedFieldCount are taken from the slot count. A renamed
            // private field makes GetField return null for that slot.
            OpenAccessEnhancedSlotCount = 4;
            // The position in this array is the slot number used throughout: 0 iD, 1 name, 2
            // table1, 3 table3. OpenAccessEnhancedReplaceField and OpenAccessEnhancedProvideField
            // follow the same order.
            global::System.Reflection.FieldInfo[] persistentFields = new global::System.Reflection.FieldInfo[OpenAccessEnhancedSlotCount];
            persistentFields[0] = typeof(global::Repository.Table_2).GetField("iD", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            persistentFields[1] = typeof(global::Repository.Table_2).GetField("name", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            persistentFields[2] = typeof(global::Repository.Table_2).GetField("table1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            persistentFields[3] = typeof(global::Repository.Table_2).GetField("table3", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            global::System.Type baseType = null;
            // Registers the type with a null base and an instance made by the parameterless
            // constructor. That instance starts detached, with a null iD and an empty table3 list.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::Repository.Table_2), persistentFields, baseType,  new global::Repository.Table_2());
        }
 
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // With nothing inherited this is 4 + 0 = 4.
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }
       #endregion
    
        #region ObjectId methods
     
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oid)
        {
            // The cast runs first, so an argument that is not a StringIdentity throws
            // InvalidCastException. Any StringIdentity then reaches the MemberAccessException, so
            // this overload never fills an id.
            global::Telerik.OpenAccess.RT.OID.StringIdentity key = (global::Telerik.OpenAccess.RT.OID.StringIdentity)oid;
            throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
  
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fs, object oid)
        {
        }
 
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oid)
        {
            // Other id types throw InvalidCastException here. The key is written to iD directly,
            // so no setStringField call is made even when a manager is attached.
            global::Telerik.OpenAccess.RT.OID.StringIdentity key = (global::Telerik.OpenAccess.RT.OID.StringIdentity)oid;
            this.iD = key.getKey();
        }
    
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer c, object oid)
        {
        }
    
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance()
        {
            // The identity carries this type and the current iD, which is passed to the
            // constructor unchanged even when null.
            return new global::Telerik.OpenAccess.RT.OID.StringIdentity(typeof(global::Repository.Table_2), this.iD);
        }
    
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance(string key)
        {
            // Builds an identity from the given key without reading or changing this object.
            return new global::Telerik.OpenAccess.RT.OID.StringIdentity(typeof(global::Repository.Table_2), key);
        }
        #endregion
    
        #region INSTANCE CREATION METHODS

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
        {
            // A fresh instance has no manager, so OpenAccessEnhancedReplaceStateManager assigns sm
            // directly. Flags come next because OpenAccessEnhancedReplaceFlags does nothing
            // without a manager. The key is copied into iD last.
            global::Repository.Table_2 result = new global::Repository.Table_2();
            result.OpenAccessEnhancedReplaceStateManager(sm);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
            return result;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            // Same steps as the overload above without copying a key, so iD stays null until it is
            // set or replaced.
            global::Repository.Table_2 result = new global::Repository.Table_2();
            result.OpenAccessEnhancedReplaceStateManager(sm);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
     
        #endregion
        #endregion
    }

    #endregion

}

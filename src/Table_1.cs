/*
 * Maps a persistent entity holding a Guid key, a name string and a list of Table_2 items onto the
 * OpenAccess runtime. The public properties never touch the backing fields directly. They call
 * static accessor pairs that, when a StateManager is attached, hand reads and writes to it by slot
 * index so it can track loading and changes, and that fall back to the plain field when none is
 * attached. The runtime drives the object through ReplaceStateManager, ReplaceFlags,
 * ReplaceField(s) and ProvideField(s). The static constructor registers the three slot fields in
 * the same order the slot switches use.
 */
namespace Repository {
    using System;
    
    
    public class Table_1 : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
        
        /// <summary>
        /// Slot 0, the key; its value also becomes the GuidIdentity object id.
        /// </summary>
        private System.Guid iD;
        
        /// <summary>
        /// Slot 1; the only field whose accessors also check OpenAccessEnhancedFlags.
        /// </summary>
        private string name;
        
        /// <summary>
        /// Slot 2; starts as an empty list, so a detached object returns a non-null list from the
        /// Table_2 property.
        /// </summary>
        private System.Collections.Generic.IList<Repository.Table_2> table2 = new System.Collections.Generic.List<Repository.Table_2>();
        
        /// <summary>
        /// Offset added to every local slot number to get the absolute field index; nothing shown
        /// assigns it, so it stays 0, and name's index is 1 + 0 = 1.
        /// </summary>
        private static int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Null while the object is detached, and every accessor then falls back to the plain
        /// field; NonSerialized means a serialized copy comes back with it null.
        /// </summary>
        [NonSerialized()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        
        /// <summary>
        /// Loaded from the manager by OpenAccessEnhancedReplaceFlags; when it is 0 the name
        /// accessors skip the manager even if one is attached.
        /// </summary>
        [NonSerialized()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        
        /// <summary>
        /// Set to 3 in the static constructor, one per entry of the registered field array.
        /// </summary>
        private static int OpenAccessEnhancedSlotCount;
        
        public Table_1() {
        }
        
        /// <summary>
        /// Goes through the static accessors so the manager sees each read and write of the key.
        /// </summary>
        public virtual System.Guid ID {
            get {
                return OpenAccessEnhancedGetiD(this);
            }
            set {
                OpenAccessEnhancedSetiD(this, value);
            }
        }
        
        public virtual string Name {
            get {
                return OpenAccessEnhancedGetname(this);
            }
            set {
                OpenAccessEnhancedSetname(this, value);
            }
        }
        
        /// <summary>
        /// Has no setter; replacing the whole list goes through OpenAccessEnhancedSettable2, while
        /// adding items changes the returned list in place.
        /// </summary>
        public virtual System.Collections.Generic.IList<Repository.Table_2> Table_2 {
            get {
                return OpenAccessEnhancedGettable2(this);
            }
        }
        
        /// <summary>
        /// This and the next four state queries answer false while detached instead of throwing, so
        /// they are safe to call on a plain new Table_1.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.isPersistent(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.isTransactional(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.isNew(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) {
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.isDirty(this, fieldName);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.isDeleted(this);
        }
        
        /// <summary>
        /// Without a manager the dirty mark is silently dropped, since there is nothing to record
        /// it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName) {
            if ((OpenAccessEnhancedStateManager == null)) {
                return;
            }
            OpenAccessEnhancedStateManager.makeDirty(this, fieldName);
        }
        
        /// <summary>
        /// Returns null for a detached object; the next two id getters do the same.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetObjectId() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return OpenAccessEnhancedStateManager.getObjectId(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetTransactionalObjectId() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Guid OpenAccessEnhancedGetiD(Table_1 instance) {
            return instance.iD;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetiD(Table_1 instance, System.Guid value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager state = instance.OpenAccessEnhancedStateManager;
            if ((state != null)) {
                state.setGuidField(instance, (0 + OpenAccessEnhancedInheritedFieldCount), instance.iD, value);
                return;
            }
            instance.iD = value;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetname(Table_1 instance) {
            if ((instance.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = instance.OpenAccessEnhancedStateManager;
                if ((state != null)) {
                    int idx = (1 + OpenAccessEnhancedInheritedFieldCount);
                    if ((state.isLoaded(instance, idx) == false)) {
                        return state.getStringField(instance, idx, instance.name);
                    }
                }
            }
            return instance.name;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetname(Table_1 instance, string value) {
            if ((instance.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager state = instance.OpenAccessEnhancedStateManager;
                if ((state != null)) {
                    state.setStringField(instance, (1 + OpenAccessEnhancedInheritedFieldCount), instance.name, value);
                    return;
                }
            }
            instance.name = value;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<Repository.Table_2> OpenAccessEnhancedGettable2(Table_1 instance) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager state = instance.OpenAccessEnhancedStateManager;
            if ((state != null)) {
                int idx = (2 + OpenAccessEnhancedInheritedFieldCount);
                if ((state.isLoaded(instance, idx) == false)) {
                    return ((System.Collections.Generic.IList<Repository.Table_2>)(state.getObjectField(instance, idx, instance.table2)));
                }
            }
            return instance.table2;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettable2(Table_1 instance, System.Collections.Generic.IList<Repository.Table_2> value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager state = instance.OpenAccessEnhancedStateManager;
            if ((state != null)) {
                state.setObjectField(instance, (2 + OpenAccessEnhancedInheritedFieldCount), instance.table2, value);
                return;
            }
            instance.table2 = value;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager sm) {
            if ((OpenAccessEnhancedStateManager != null)) {
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
            }
            else {
                OpenAccessEnhancedStateManager = sm;
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int index) {
            switch ((index - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.iD = OpenAccessEnhancedStateManager.replacingGuidField(this, index);
                    return;
                case 1:
                    this.name = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 2:
                    this.table2 = ((System.Collections.Generic.IList<Repository.Table_2>)(OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    return;
            }throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=" +
                    (-1 + ")"));
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int index) {
            switch ((index - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    OpenAccessEnhancedStateManager.providedGuidField(this, index, this.iD);
                    return;
                case 1:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, this.name);
                    return;
                case 2:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.table2);
                    return;
            }throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=" +
                    (-1 + ")"));
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyField(int index) {
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return;
            }
            OpenAccessEnhancedStateManager.preSerialize(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return;
            }
            this.OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.replacingFlags(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldIndices) {
            for (int i = 0; (i < fieldIndices.Length); i = (i + 1)) {
                this.OpenAccessEnhancedReplaceField(fieldIndices[i]);
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldIndices) {
            for (int i = 0; (i < fieldIndices.Length); i = (i + 1)) {
                this.OpenAccessEnhancedProvideField(fieldIndices[i]);
            }
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyFields(object obj, int[] fieldNumbers) {
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static Table_1() {
            OpenAccessEnhancedSlotCount = 3;
            System.Reflection.FieldInfo[] persistentFields = new System.Reflection.FieldInfo[OpenAccessEnhancedSlotCount];
            persistentFields[0] = typeof(Table_1).GetField("iD", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            persistentFields[1] = typeof(Table_1).GetField("name", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            persistentFields[2] = typeof(Table_1).GetField("table2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            System.Type superClass = null;
            // Passes a blank instance along with the type and its fields, so the registry has an
            // object to call the NewInstance methods on.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Table_1), persistentFields, superClass, new Repository.Table_1());
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            return (OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oid) {
            Telerik.OpenAccess.RT.OID.GuidIdentity oidTyped = ((Telerik.OpenAccess.RT.OID.GuidIdentity)(oid));
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fieldSupplier, object oid) {
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oid) {
            // The cast fails for any identity type other than GuidIdentity, whose getKey gives the
            // Guid.
            Telerik.OpenAccess.RT.OID.GuidIdentity oidTyped = ((Telerik.OpenAccess.RT.OID.GuidIdentity)(oid));
            iD = oidTyped.getKey();
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fieldConsumer, object oid) {
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance() {
            return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(Table_1), iD);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance(string key) {
            return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(Table_1), key);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid) {
            Repository.Table_1 result = new Repository.Table_1();
            result.OpenAccessEnhancedReplaceStateManager(sm);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
            return result;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm) {
            Repository.Table_1 result = new Repository.Table_1();
            result.OpenAccessEnhancedReplaceStateManager(sm);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }
}

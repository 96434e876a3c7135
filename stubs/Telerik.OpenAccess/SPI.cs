// Stand-in for the Telerik OpenAccess runtime: the persistence protocol that enhanced entity
// classes implement (PersistenceCapable) and call back into (StateManager).
using System;

namespace Telerik.OpenAccess.SPI
{
    /// <summary>What an enhanced entity hands back as its context.</summary>
    public interface IPersistenceManager
    {
    }
}

namespace Telerik.OpenAccess.SPI.dataobjects
{
    /// <summary>The members of an enhanced entity that the context calls.</summary>
    public interface PersistenceCapable
    {
        bool OpenAccessEnhancedIsPersistent();
        void OpenAccessEnhancedReplaceStateManager(StateManager sm);
        void OpenAccessEnhancedReplaceFlags();
        void OpenAccessEnhancedReplaceField(int index);
        void OpenAccessEnhancedProvideFields(int[] fieldIndices);
        object OpenAccessEnhancedNewObjectIdInstance();
        void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oid);
        PersistenceCapable OpenAccessEnhancedNewInstance(StateManager sm, object oid);
    }

    /// <summary>Tracks the state of the enhanced entities that one context manages.</summary>
    public interface StateManager
    {
        bool isPersistent(PersistenceCapable pc);
        bool isTransactional(PersistenceCapable pc);
        bool isNew(PersistenceCapable pc);
        bool isDirty(PersistenceCapable pc, string fieldName);
        bool isDeleted(PersistenceCapable pc);
        void makeDirty(PersistenceCapable pc, string fieldName);
        IPersistenceManager GetPersistenceManager(PersistenceCapable pc);
        object getObjectId(PersistenceCapable pc);
        object getTransactionalObjectId(PersistenceCapable pc);
        bool isLoaded(PersistenceCapable pc, int field);
        /// <summary>
        /// This stub declares typed field calls only for strings, Guids and objects. The OpenAccess
        /// state manager, following the JDO one, also has calls for the primitive field types.
        /// </summary>
        string getStringField(PersistenceCapable pc, int field, string current);
        object getObjectField(PersistenceCapable pc, int field, object current);
        void setGuidField(PersistenceCapable pc, int field, Guid current, Guid value);
        void setStringField(PersistenceCapable pc, int field, string current, string value);
        void setObjectField(PersistenceCapable pc, int field, object current, object value);
        Guid replacingGuidField(PersistenceCapable pc, int field);
        string replacingStringField(PersistenceCapable pc, int field);
        object replacingObjectField(PersistenceCapable pc, int field);
        void providedGuidField(PersistenceCapable pc, int field, Guid value);
        void providedStringField(PersistenceCapable pc, int field, string value);
        void providedObjectField(PersistenceCapable pc, int field, object value);
        StateManager replacingStateManager(PersistenceCapable pc, StateManager sm);
        void preSerialize(PersistenceCapable pc);
        short replacingFlags(PersistenceCapable pc);
    }

    public interface ObjectIdFieldSupplier
    {
    }

    public interface ObjectIdFieldConsumer
    {
    }
}

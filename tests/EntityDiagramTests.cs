/*
 * Tests the EntityDiagram context against rows kept per connection name. Most tests use their own
 * name as the connection, so rows saved in one test never appear in another. Rows are usually
 * written by Store in a context that is disposed at once, then read through new contexts, so each
 * assertion sees what was stored rather than the instances the test built. Several tests keep two
 * or three contexts open on one connection to check how their separate saves combine.
 */
using System;
using System.Linq;
using Repository;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.RT.OID;
using Xunit;

public class EntityDiagramTests
{
    /// <summary>
    /// A model read from the Table_5Only.rlinq resource. The tests below show that it maps Table_5
    /// but refuses Table_1.
    /// </summary>
    private static readonly MetadataSource table5Only = XmlMetadataSource.FromAssemblyResource("Table_5Only.rlinq");

    /// <summary>
    /// Adds the rows to a context of its own, saves and disposes it, so later reads go through the
    /// stored rows.
    /// </summary>
    private static void Store(string connection, params object[] rows)
    {
        using EntityDiagram context = new EntityDiagram(connection);
        foreach (object row in rows)
            context.Add(row);
        context.SaveChanges();
    }

    [Fact]
    public void ContextsOnOneConnectionShareRows()
    {
        Table_5 row = new Table_5 { ID = Guid.NewGuid(), Name = "shared" };
        using (EntityDiagram context = new EntityDiagram())
        {
            context.Add(row);
            context.SaveChanges();
        }

        // Every constructor form below finds the row saved through the parameterless one, so all
        // of them use the Test1EntityDiagram connection.
        Assert.Equal("mssql", EntityDiagram.GetBackendConfiguration().Backend);
        using EntityDiagram byConfiguration = new EntityDiagram(EntityDiagram.GetBackendConfiguration());
        using EntityDiagram byName = new EntityDiagram("Test1EntityDiagram");
        using EntityDiagram byMetadata = new EntityDiagram("Test1EntityDiagram", table5Only);
        using EntityDiagram byAll = new EntityDiagram("Test1EntityDiagram", EntityDiagram.GetBackendConfiguration(), table5Only);
        foreach (EntityDiagram context in new[] { byConfiguration, byName, byMetadata, byAll })
            Assert.Equal("shared", context.Table_5.Single(t => t.ID == row.ID).Name);
        using EntityDiagram other = new EntityDiagram(nameof(ContextsOnOneConnectionShareRows));
        Assert.Empty(other.Table_5);
    }

    [Fact]
    public void QueriesAreDeferredAndOneRowIsOneInstance()
    {
        string connection = nameof(QueriesAreDeferredAndOneRowIsOneInstance);
        Table_1 parent = new Table_1 { ID = Guid.NewGuid(), Name = "parent" };
        Table_2 child = new Table_2 { ID = "child", Table_1 = parent };
        parent.Table_2.Add(child);
        Store(connection, parent);

        using EntityDiagram context = new EntityDiagram(connection);
        // The query is built before the second row is stored, yet enumerating it lists both names,
        // so rows are read when the query runs.
        IQueryable<Table_1> query = context.Table_1;
        Store(connection, new Table_1 { ID = Guid.NewGuid(), Name = "later" });

        Assert.Equal(new[] { "later", "parent" }, query.Select(t => t.Name).OrderBy(n => n).ToArray());
        Table_1 loaded = context.Table_1.Single(t => t.Name == "parent");
        // Reaching one row through a query or through a reference gives the very same instance
        // within a context.
        Assert.Same(loaded, context.Table_2.Single().Table_1);
        Assert.Same(context.Table_2.Single(), loaded.Table_2.Single());
    }

    [Fact]
    public void EachKindOfKeyReadsBack()
    {
        string connection = nameof(EachKindOfKeyReadsBack);
        Guid name = Guid.NewGuid();
        Table_1 one = new Table_1 { ID = Guid.NewGuid(), Name = "one" };
        // The rows have no links, so each key kind is checked alone: a Guid for Table_1, Table_3,
        // Table_4 and Table_5, a string for Table_2, and the ID4 and ID5 pair for the bridge.
        Table_2 two = new Table_2 { ID = "two", Name = name };
        Table_3 three = new Table_3 { ID = Guid.NewGuid(), Name = "three" };
        Table_4 four = new Table_4 { ID = Guid.NewGuid(), Name = "four" };
        Table_5 five = new Table_5 { ID = Guid.NewGuid(), Name = "five" };
        Table_4_5 bridge = new Table_4_5 { ID4 = four.ID, ID5 = five.ID, BridgeName = "bridge" };
        Store(connection, one, two, three, four, five, bridge);

        using EntityDiagram context = new EntityDiagram(connection);
        Assert.Equal("one", context.Table_1.Single(t => t.ID == one.ID).Name);
        Assert.Equal(name, context.Table_2.Single(t => t.ID == "two").Name);
        Assert.Equal("three", context.Table_3.Single(t => t.ID == three.ID).Name);
        Assert.Equal("four", context.Table_4.Single(t => t.ID == four.ID).Name);
        Assert.Equal("five", context.Table_5.Single(t => t.ID == five.ID).Name);
        Assert.Equal("bridge", context.Table_4_5.Single(t => t.ID4 == four.ID && t.ID5 == five.ID).BridgeName);
    }

    [Fact]
    public void OneToManyRelationsLoadOnFirstUse()
    {
        string connection = nameof(OneToManyRelationsLoadOnFirstUse);
        Table_1 parent = new Table_1 { ID = Guid.NewGuid(), Name = "parent" };
        Table_2 child = new Table_2 { ID = "child", Table_1 = parent };
        Table_3 grandchild = new Table_3 { ID = Guid.NewGuid(), Name = "grandchild", Table_2 = child };
        parent.Table_2.Add(child);
        child.Table_3.Add(grandchild);
        Store(connection, parent);

        using EntityDiagram context = new EntityDiagram(connection);
        // The parent is loaded before the other context adds a child. Its Table_2 collection has
        // not been read yet, so the first read below still sees the added row.
        Table_1 loaded = context.Table_1.Single();
        using (EntityDiagram other = new EntityDiagram(connection))
        {
            // The new child has no Table_1 set; SaveChanges stores it because it is reached
            // through the parent's collection.
            other.Table_1.Single().Table_2.Add(new Table_2 { ID = "added before first use" });
            other.SaveChanges();
        }

        Assert.Equal(new[] { "added before first use", "child" }, loaded.Table_2.Select(t => t.ID).OrderBy(i => i).ToArray());
        Table_2 loadedChild = loaded.Table_2.Single(t => t.ID == "child");
        Assert.Same(loaded, loadedChild.Table_1);
        Assert.Equal("grandchild", loadedChild.Table_3.Single().Name);
        Assert.Same(loadedChild, loadedChild.Table_3.Single().Table_2);
    }

    [Fact]
    public void BridgeNavigatesBothWaysAfterReload()
    {
        string connection = nameof(BridgeNavigatesBothWaysAfterReload);
        Table_4 four = new Table_4 { ID = Guid.NewGuid(), Name = "four" };
        Table_5 five = new Table_5 { ID = Guid.NewGuid(), Name = "five" };
        foreach (string name in new[] { "first", "second" })
        {
            // Both bridges share ID4, but each gets a fresh ID5, so their keys differ and both
            // rows are stored.
            Table_4_5 bridge = new Table_4_5 { ID4 = four.ID, ID5 = Guid.NewGuid(), BridgeName = name, Table_4 = four, Table_5 = five };
            four.Table_4_5.Add(bridge);
            five.Table_4_5.Add(bridge);
        }
        // Only four is added; five and both bridges are stored because they are reached from it.
        Store(connection, four);

        using EntityDiagram context = new EntityDiagram(connection);
        Table_4 loadedFour = context.Table_4.Single();
        Table_5 loadedFive = context.Table_5.Single();
        Assert.Equal(new[] { "first", "second" }, loadedFour.Table_4_5.Select(b => b.BridgeName).OrderBy(n => n).ToArray());
        Assert.All(loadedFour.Table_4_5, b => Assert.Same(loadedFive, b.Table_5));
        Assert.Equal(2, loadedFive.Table_4_5.Count);
        Assert.All(loadedFive.Table_4_5, b => Assert.Same(loadedFour, b.Table_4));
    }

    [Fact]
    public void EditIsDirtyUntilSavedAndKeepsUnloadedFields()
    {
        string connection = nameof(EditIsDirtyUntilSavedAndKeepsUnloadedFields);
        Table_1 first = new Table_1 { ID = Guid.NewGuid(), Name = "first" };
        Table_1 second = new Table_1 { ID = Guid.NewGuid(), Name = "second" };
        Store(connection, first, second, new Table_2 { ID = "row", Table_1 = first });
        Guid name = Guid.NewGuid();

        using EntityDiagram renaming = new EntityDiagram(connection);
        using EntityDiagram relinking = new EntityDiagram(connection);
        using EntityDiagram reading = new EntityDiagram(connection);
        // All three contexts load the same Table_2 row before any of them saves.
        Table_2 renamed = renaming.Table_2.Single();
        Table_2 relinked = relinking.Table_2.Single();
        // The row was stored without a Name, so it reads back null.
        Assert.Null(reading.Table_2.Single().Name);
        renamed.Name = name;
        Assert.True(renamed.OpenAccessEnhancedIsDirty("name"));
        renaming.SaveChanges();
        Assert.False(renamed.OpenAccessEnhancedIsDirty("name"));
        // The reading context read Name as null and still holds null, so its later save writes
        // nothing over the new value.
        reading.SaveChanges();
        // The relinking context never read Name, so saving its new Table_1 keeps the rename; the
        // final reads show that both edits survive.
        relinked.Table_1 = relinking.Table_1.Single(t => t.Name == "second");
        relinking.SaveChanges();

        using EntityDiagram context = new EntityDiagram(connection);
        Assert.Equal(name, context.Table_2.Single().Name);
        Assert.Equal("second", context.Table_2.Single().Table_1.Name);
    }

    [Fact]
    public void DeleteIsPendingUntilSaved()
    {
        string connection = nameof(DeleteIsPendingUntilSaved);
        Store(connection, new Table_5 { ID = Guid.NewGuid() }, new Table_3 { ID = Guid.NewGuid() });

        using EntityDiagram deleting = new EntityDiagram(connection);
        using EntityDiagram watching = new EntityDiagram(connection);
        Table_5 doomed = deleting.Table_5.Single();
        // Delete only marks the row; the watching context still finds it until the delete is
        // saved.
        deleting.Delete(doomed);
        deleting.Delete(deleting.Table_3.Single());
        Assert.True(doomed.OpenAccessEnhancedIsDeleted());
        Assert.Single(watching.Table_5);
        deleting.SaveChanges();
        // The watching context loaded the Table_5 row before it was deleted; saving afterwards
        // must not write the row back.
        watching.SaveChanges();

        Assert.Empty(watching.Table_5);
        // The Table_3 row, which the watching context never loaded, is gone as well.
        Assert.Empty(watching.Table_3);
        Assert.Empty(deleting.Table_5);
    }

    [Fact]
    public void StateFollowsTheEntity()
    {
        string connection = nameof(StateFollowsTheEntity);
        Table_1 row = new Table_1 { ID = Guid.NewGuid(), Name = "row" };
        // An instance that no context manages reports no state, no object id and no manager.
        Assert.False(row.OpenAccessEnhancedIsPersistent() || row.OpenAccessEnhancedIsNew() || row.OpenAccessEnhancedIsTransactional());
        Assert.Null(row.OpenAccessEnhancedGetObjectId());
        Assert.Null(row.OpenAccessEnhancedGetPersistenceManager());
        Assert.Empty(row.Table_2);

        using (EntityDiagram context = new EntityDiagram(connection))
        {
            context.Add(row);
            Assert.True(row.OpenAccessEnhancedIsNew() && row.OpenAccessEnhancedIsPersistent() && row.OpenAccessEnhancedIsTransactional());
            Assert.Same(context, row.OpenAccessEnhancedGetPersistenceManager());
            // Once the row is added, its object id equals a freshly made GuidIdentity of its class
            // and ID, compared by value.
            Assert.Equal(new GuidIdentity(typeof(Table_1), row.ID), row.OpenAccessEnhancedGetObjectId());
            context.SaveChanges();
            Assert.False(row.OpenAccessEnhancedIsNew());
        }
        // Disposing the context detaches the instance it managed.
        Assert.False(row.OpenAccessEnhancedIsPersistent());

        using EntityDiagram reading = new EntityDiagram(connection);
        Table_1 loaded = reading.Table_1.Single();
        Assert.True(loaded.OpenAccessEnhancedIsPersistent());
        // A row that was just read is neither new nor dirty until MakeDirty marks its name field.
        Assert.False(loaded.OpenAccessEnhancedIsNew() || loaded.OpenAccessEnhancedIsDirty("name"));
        loaded.OpenAccessEnhancedMakeDirty("name");
        Assert.True(loaded.OpenAccessEnhancedIsDirty("name"));
        reading.Delete(loaded);
        Assert.True(loaded.OpenAccessEnhancedIsDeleted());
        reading.SaveChanges();
        // Saving the delete detaches the instance from its context.
        Assert.False(loaded.OpenAccessEnhancedIsPersistent());
        Assert.Null(loaded.OpenAccessEnhancedGetPersistenceManager());
    }

    [Fact]
    public void BridgeKeyTextParsesBack()
    {
        Table_4_5.ID key = new Table_4_5.ID { iD4 = Guid.NewGuid(), iD5 = Guid.NewGuid() };
        // The text is the two Guids joined by a hyphen. Each Guid's default text already has four
        // hyphens, so the joined text has nine, and parsing must still recover both halves.
        Assert.Equal(key.iD4 + "-" + key.iD5, key.ToString());

        Table_4_5.ID parsed = new Table_4_5.ID(key.ToString());
        Assert.Equal(key, parsed);
        Assert.Equal(key.GetHashCode(), parsed.GetHashCode());
        // A key with only iD4 set leaves iD5 at Guid.Empty, so it differs from the full key.
        Assert.NotEqual(key, new Table_4_5.ID { iD4 = key.iD4 });
    }

    [Fact]
    public void QueryOfAClassTheModelDoesNotMapIsRefused()
    {
        using EntityDiagram context = new EntityDiagram(nameof(QueryOfAClassTheModelDoesNotMapIsRefused), table5Only);
        Assert.Empty(context.Table_5);
        // Reading the Table_1 property itself throws before any enumeration, and the message names
        // the unmapped class.
        Assert.Contains("Repository.Table_1", Assert.Throws<InvalidOperationException>(() => context.Table_1).Message);
    }

    [Fact]
    public void SecondRowWithAStoredKeyIsRefused()
    {
        string connection = nameof(SecondRowWithAStoredKeyIsRefused);
        Store(connection, new Table_2 { ID = "taken", Name = Guid.Empty });

        // A new row under a key that is already stored is refused. So are two new rows that share
        // one key in a single save.
        Assert.Throws<InvalidOperationException>(() => Store(connection, new Table_2 { ID = "taken" }));
        Assert.Throws<InvalidOperationException>(() => Store(connection, new Table_2 { ID = "twice" }, new Table_2 { ID = "twice" }));
        using EntityDiagram context = new EntityDiagram(connection);
        // The stored row keeps its Guid.Empty Name, and Single shows that neither twice row was
        // written.
        Assert.Equal(Guid.Empty, context.Table_2.Single().Name);
    }

    [Fact]
    public void MalformedBridgeKeyTextIsRefused()
    {
        Assert.Throws<FormatException>(() => new Table_4_5.ID("not-a-key"));
    }

    [Fact]
    public void SlotNumberAnEntityDoesNotHaveIsRefused()
    {
        // A slot number beyond the entity's fields throws MemberAccessException, both when
        // replacing a field and when providing one.
        Assert.Throws<MemberAccessException>(() => new Table_4_5().OpenAccessEnhancedReplaceField(5));
        Assert.Throws<MemberAccessException>(() => new Table_1().OpenAccessEnhancedProvideField(3));
    }
}

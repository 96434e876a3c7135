/*
 * Saves a small linked set of rows through one context, then lists them through a new context.
 * Only the Table_1 and Table_4 roots are added. The Table_2, Table_3, Table_5 and Table_4_5 rows
 * are stored because SaveChanges reaches them through references and collections. The second
 * SaveChanges writes the rename and the deletion. The second context starts without the first
 * one's instances, so every printed value is read back from the stored rows.
 */
using System;
using System.Linq;
using Repository;

// Stores a few linked rows, edits and deletes some, then prints what a second context reads back.
using (EntityDiagram context = new EntityDiagram())
{
    Table_1 customer = new Table_1 { ID = Guid.NewGuid(), Name = "first" };
    Table_2 kept = new Table_2 { ID = "kept", Name = Guid.NewGuid(), Table_1 = customer };
    Table_2 dropped = new Table_2 { ID = "dropped", Name = Guid.NewGuid(), Table_1 = customer };
    kept.Table_3.Add(new Table_3 { ID = Guid.NewGuid(), Name = "detail", Table_2 = kept });
    customer.Table_2.Add(kept);
    customer.Table_2.Add(dropped);

    Table_4 left = new Table_4 { ID = Guid.NewGuid(), Name = "left" };
    Table_5 right = new Table_5 { ID = Guid.NewGuid(), Name = "right" };
    // ID4 and ID5 repeat the linked rows' IDs, because the bridge row is keyed by that pair.
    Table_4_5 link = new Table_4_5 { ID4 = left.ID, ID5 = right.ID, BridgeName = "link", Table_4 = left, Table_5 = right };
    left.Table_4_5.Add(link);
    right.Table_4_5.Add(link);

    context.Add(customer);
    context.Add(left);
    context.SaveChanges();

    customer.Name = "renamed";
    context.Delete(dropped);
    context.SaveChanges();
}

using (EntityDiagram context = new EntityDiagram())
{
    foreach (Table_1 row in context.Table_1)
        Console.WriteLine($"Table_1 {row.Name}: Table_2 {string.Join(", ", row.Table_2.Select(t => t.ID))}");
    foreach (Table_2 row in context.Table_2)
        Console.WriteLine($"Table_2 {row.ID} ({row.Name}) of Table_1 {row.Table_1.Name}: Table_3 {string.Join(", ", row.Table_3.Select(t => t.Name))}");
    foreach (Table_3 row in context.Table_3)
        Console.WriteLine($"Table_3 {row.Name} of Table_2 {row.Table_2.ID}");
    foreach (Table_4 row in context.Table_4)
        Console.WriteLine($"Table_4 {row.Name}: {string.Join(", ", row.Table_4_5.Select(b => b.BridgeName + " to Table_5 " + b.Table_5.Name))}");
    foreach (Table_5 row in context.Table_5)
        Console.WriteLine($"Table_5 {row.Name}: {string.Join(", ", row.Table_4_5.Select(b => b.BridgeName + " to Table_4 " + b.Table_4.Name))}");
    Console.WriteLine($"Table_4_5 rows: {string.Join(", ", context.Table_4_5.Select(b => b.BridgeName + " " + b.OpenAccessEnhancedGetObjectId()))}");
}

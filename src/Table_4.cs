/*
 * A Table_4 row: its Guid ID, its name and its Table_4_5 bridge rows, which start empty.
 */
using System;
using System.Collections.Generic;

namespace Repository
{
    public class Table_4
    {
        public virtual Guid ID { get; set; }
        public virtual string Name { get; set; }
        public virtual IList<Table_4_5> Table_4_5 { get; set; } = new List<Table_4_5>();
    }
}

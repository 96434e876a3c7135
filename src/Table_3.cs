/*
 * Entity holding a Guid identifier, a name and one Table_2 reference.
 */
using System;

namespace Repository
{
    public class Table_3
    {
        public virtual Guid ID { get; set; }
        public virtual string Name { get; set; }

        public virtual Table_2 Table_2 { get; set; }
    }
}

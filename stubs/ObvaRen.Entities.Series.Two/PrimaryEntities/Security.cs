// Stand-in for the platform's entity classes (not in this repository): the platform's users, with the members their validators read.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.Security
{
    public class User : EntityBase
    {
        public string[] Roles { get; set; }
    }
}

// Stand-in for the platform's entity classes (not in this repository): platform users, with the members their validators read.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.Security
{
    public class User : EntityBase
    {
        public string Email { get; set; }
    }
}

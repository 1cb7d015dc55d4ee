// Stand-in for the platform's entity classes (not in this repository): mail templates, with the members their validators read.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.MailService
{
    public class EmailTemplate : EntityBase
    {
    }
}

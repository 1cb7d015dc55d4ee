// Stand-in for the platform's entity classes (not in this repository): PDF generation queries.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.CustomerCloud
{
    public class PdfGenerationQuery : EntityBase
    {
    }
}

// Stand-in for the platform's entity classes (not in this repository): Arc e-signature templates, with the members their validators read.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.Arc.ArcEsignature
{
    public class EsignatureTemplate : EntityBase
    {
    }
}

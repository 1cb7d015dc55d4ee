// Stand-in for the platform's entity classes (not in this repository): PRIVALIO workflows.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.PRIVALIO
{
    public class PRIVALIOWorkflow : EntityBase
    {
    }
}

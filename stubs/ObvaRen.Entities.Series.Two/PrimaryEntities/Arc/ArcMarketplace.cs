// Stand-in for the platform's entity classes (not in this repository): Arc marketplace entities, with the members their validators read.
using ObvaRen.Genesis.Framework.PDS.Entity;

namespace ObvaRen.Entities.Series.Two.PrimaryEntities.Arc.ArcMarketplace
{
    public class MarketplaceConfiguration : EntityBase
    {
    }

    public class MarketplaceConsumptionDetail : EntityBase
    {
    }

    public class MarketplaceConsumptionSummary : EntityBase
    {
    }

    public class MarketplacePackageDetail : EntityBase
    {
    }

    public class MarketplaceRequest : EntityBase
    {
    }
}

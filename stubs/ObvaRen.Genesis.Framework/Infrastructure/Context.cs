// Stand-in for the Genesis framework (not in this repository): the security context namespace that IsASnAdvisorPromotion imports; it uses none of its types (the provider is in Infrastructure), so it holds only a marker that makes the namespace exist.
namespace ObvaRen.Genesis.Framework.Infrastructure.Context
{
    internal static class NamespaceMarker
    {
    }
}

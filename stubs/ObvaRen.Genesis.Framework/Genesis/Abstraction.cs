// Stand-in for the Genesis framework (not in this repository): the abstraction namespace that IntermediaryDeclaration.cs imports; it uses none of its types, so it holds only a marker that makes the namespace exist.
namespace Genesis.Framework.Abstraction
{
    internal static class NamespaceMarker
    {
    }
}

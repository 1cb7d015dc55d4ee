// Stand-in for the Genesis framework (not in this repository): the contract namespaces that IntermediaryDeclaration.cs imports; it uses none of their types, so each holds only a marker that makes the namespace exist.
namespace Genesis.Framework.Contracts.Communication.Events
{
    internal static class NamespaceMarker
    {
    }
}

namespace Genesis.Framework.Contracts.Communication.Message
{
    internal static class NamespaceMarker
    {
    }
}

namespace Genesis.Framework.Contracts.PDS.Tag
{
    internal static class NamespaceMarker
    {
    }
}

namespace Genesis.Framework.Contracts.Utility.Authentication
{
    internal static class NamespaceMarker
    {
    }
}

namespace Genesis.Framework.Contracts.Utility.Log
{
    internal static class NamespaceMarker
    {
    }
}

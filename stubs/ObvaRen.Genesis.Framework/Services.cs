// Stand-in for the Genesis framework (not in this repository): the Services namespace, which validators import without using its types.
namespace ObvaRen.Genesis.Framework.Services
{
    // The files import this namespace but use none of its types; an internal type makes the namespace exist.
    internal static class ImportedNamespace
    {
    }
}

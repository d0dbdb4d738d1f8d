// The namespace sylefenSerializer, which the client's scripts import and use nothing of. A namespace is seen by other
// assemblies only through a type in it, hence the one internal class.
namespace sylefenSerializer
{
    internal static class Imported
    {
    }
}

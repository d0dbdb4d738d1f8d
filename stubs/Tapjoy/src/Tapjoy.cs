// Stands in for the Tapjoy SDK (namespace Tapjoy): the scripts import it and use nothing of it. A namespace is seen by
// other assemblies only through a type in it, hence the one internal class.
namespace Tapjoy
{
    internal static class Imported
    {
    }
}

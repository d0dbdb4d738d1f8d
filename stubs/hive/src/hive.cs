// Stands in for the Hive SDK (namespace hive): the scripts import it and use nothing of it. A namespace is seen by
// other assemblies only through a type in it, hence the one internal class.
namespace hive
{
    internal static class Imported
    {
    }
}

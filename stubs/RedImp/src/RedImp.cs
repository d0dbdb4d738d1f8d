// Stands in for the RedImp library (namespace RedImp): the scripts import it and use nothing of it. A namespace is
// seen by other assemblies only through a type in it, hence the one internal class.
namespace RedImp
{
    internal static class Imported
    {
    }
}

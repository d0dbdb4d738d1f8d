// Stands in for DOTween (namespace DG.Tweening): the scripts import it and use nothing of it. A namespace is seen by
// other assemblies only through a type in it, hence the one internal class.
namespace DG.Tweening
{
    internal static class Imported
    {
    }
}

// Stand-in for the interop assembly of the native desktop's middle layer (Interop.tsMiddleLayer): the one
// interface whose type GUID 021 hands to the subscriber service as the interface a data accessibility
// check answers on. The type library's own GUID is not in the tree; the type has the GUID .NET gives it.
namespace Interop.tsMiddleLayer
{
    public interface ICheckDataAccessibility
    {
    }
}

/*
 * Declares two parameterless loading methods, LoadMap and LoadSubMap, for implementers.
 */
namespace veldadex.comm
{
    public interface IBusiClassMap
    {
        void LoadMap();

        void LoadSubMap();
    }
}

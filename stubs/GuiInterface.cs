// Stand-in for the host program's plug-in interface: the host loads a plug-in and calls Show with
// its comm object.
namespace AnyI2C
{
    public interface GuiInterface
    {
        void Show(CommInterface com);
    }
}

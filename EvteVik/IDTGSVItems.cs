/*
 * Pairs a Register call with a matching UnRegister call.
 */
namespace EvteVik
{
    public interface IDTGSVItems
    {
        void Register();
        void UnRegister();
    }
}

/*
 * Declares one member, Unload, with no arguments and no result.
 */
namespace XtenderMultiTools.Core.Models
{
    public interface ICultureDependent
    {
        void Unload();
    }
}

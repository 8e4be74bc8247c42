/*
 * None is 0 and the default; Two and Three equal 2 and 3.
 */
namespace TelreDor.UI.Core.Components
{
    public enum TyerTypeEnum: int
    {
        None = 0,
        Two = 2,
        Three = 3
    }    
}

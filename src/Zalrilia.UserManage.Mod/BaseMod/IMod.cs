/*
 * Contract for models that can be reset and filled from another IMod.
 */
namespace Zalrilia.UserManage.Mod.BaseMod
{
    public interface IMod
    {
        void Clear();
        void FromIMod(IMod imod);
    }
}

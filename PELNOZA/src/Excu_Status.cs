/*
 * Carries one boolean, lastExe, which starts false; there is no other state.
 */
namespace PELNOZA
{
    //状态逻辑运算
    public class Excu_Status
    {
        public Excu_Status()
        {
        }
        public bool lastExe { get; set; }
    }
}

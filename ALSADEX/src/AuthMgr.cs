/*
 * Keeps one shared AuthMgr object, created on the first GetInstance call and returned by every
 * later call, together with the list of feature kinds that each need their own authorization.
 */
using SYLETIX;
using PELNOZA;

namespace ALSADEX
{
    /**<summary>
     * 授权类,用于管理某个功能的授权状态
     * <code>
     * // 权限类提供一个单件对象的接口GetInstance()
     * AuthMgr authmgr = AuthMgr.GetInstance();
     * </code></summary>
     */
    public class AuthMgr{
        private static AuthMgr uniqueInstance;

        private AuthMgr() { }

        public static AuthMgr GetInstance()
        {
            // The object is built here only on the first request; every later call skips this
            // branch and returns the same instance.
            if (uniqueInstance == null)
            {
                uniqueInstance = new AuthMgr();
            }

            return uniqueInstance;
        }
        // 每一种需要授权的功能对应一种授权类型
        public enum AUTH_TYPE { AUTH_TYPE_POSI_CTRL       // 定位控制
		, AUTH_TYPE_READ_CFG                              // 读配置
		, AUTH_TYPE_WRITE_CFG                             // 写配置
		, AUTH_TYPE_ADD_CFG                               // 增添配置
		, AUTH_TYPE_DEL_CFG                               // 删除配置
        , AUTH_TYPE_ORG_CFG                               // 调整配置
		, AUTH_TYPE_ADD_USER                              // 添加用户
        , AUTH_TYPE_MOD_LOG                               // 编辑日志
        };
    };
}

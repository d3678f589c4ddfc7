/*
 * Builds a new global_asax instance through a private static factory method.
 */
namespace __ASP {
    internal class FastObjectFactory_app_global_asax {
        
        private FastObjectFactory_app_global_asax() {
        }
        
        private static object Create_ASP_global_asax() {
            return new ASP.global_asax();
        }
    }
}

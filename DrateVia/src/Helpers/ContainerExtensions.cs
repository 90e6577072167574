using SimpleInjector;

namespace DrateVia.Helpers
{
    public static class ContainerExtensions
    {
        /// <summary>
        /// The registered service, or null when the current platform registers none (GetInstance
        /// throws then), so the callers' null checks act.
        /// </summary>
        public static T GetInstanceOrNull<T>(this Container container) where T : class
        {
            return (T)container.GetRegistration(typeof(T))?.GetInstance();
        }
    }
}

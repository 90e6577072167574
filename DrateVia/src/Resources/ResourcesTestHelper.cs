/*
 * Returns the static AppResources ResourceManager through an instance method.
 */
namespace DrateVia.Resources {
    using System.Resources;

    public class ResourcesTestHelper {
        public ResourceManager GetResourceManager(){
            return AppResources.ResourceManager;
        }
    }
}

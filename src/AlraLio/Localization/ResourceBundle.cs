/*
 * Looks up a text by key in one set of string resources; a key with no text gives the key itself.
 */
using System.Resources;

namespace AlraLio.Localization
{
    public class ResourceBundle
    {
        private readonly ResourceManager _resourceManager;

        public ResourceBundle(ResourceManager resourceManager)
        {
            _resourceManager = resourceManager;
        }

        public string GetString(string key)
        {
            return _resourceManager.GetString(key) ?? key;
        }
    }
}

// Stand-in for AKSoftware.Localization.MultiLanguages, which no registry here serves.
// Only what this site calls: the registration, the indexer and setting the culture. It reads the
// app's language files, embedded as Resources/<culture>.yml, through YamlDotNet.
using System.Globalization;
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using YamlDotNet.Serialization;

namespace AKSoftware.Localization.MultiLanguages
{
    public interface ILanguageContainerService
    {
        string this[string key] { get; }

        void SetLanguage(CultureInfo culture);
    }

    public class LanguageContainer : ILanguageContainerService
    {
        private readonly Assembly assembly;
        private Dictionary<string, string> keys;

        public LanguageContainer(Assembly assembly, CultureInfo culture)
        {
            this.assembly = assembly;
            SetLanguage(culture);
        }

        public string this[string key] => keys[key];

        public void SetLanguage(CultureInfo culture)
        {
            string name = assembly.GetManifestResourceNames().Single(n => n.EndsWith(".Resources." + culture.Name + ".yml"));
            using var reader = new StreamReader(assembly.GetManifestResourceStream(name));
            keys = new Deserializer().Deserialize<Dictionary<string, string>>(reader);
        }
    }

    public static class LanguageContainerExtensions
    {
        public static IServiceCollection AddLanguageContainer(this IServiceCollection services, Assembly assembly, CultureInfo culture)
        {
            return services.AddSingleton<ILanguageContainerService>(new LanguageContainer(assembly, culture));
        }
    }
}

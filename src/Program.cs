using System.Globalization;
using AKSoftware.Localization.MultiLanguages;
using CurrieTechnologies.Razor.SweetAlert2;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using WEB_SYTALIA_BLAZOR_NET6;

var builder = WebAssemblyHostBuilder.CreateDefault(args);
builder.RootComponents.Add<App>("#app");
Program.AddServices(builder.Services, builder.HostEnvironment.BaseAddress);
await builder.Build().RunAsync();

public partial class Program
{
    /// <summary>
    /// Every service that the pages inject. The site's own text is Thai, so th-TH is the default.
    /// </summary>
    public static void AddServices(IServiceCollection services, string baseAddress)
    {
        services.AddScoped(sp => new HttpClient { BaseAddress = new Uri(baseAddress) });
        services.AddScoped<SweetAlertService>();
        services.AddLanguageContainer(typeof(Program).Assembly, CultureInfo.GetCultureInfo("th-TH"));
        services.AddSingleton<StateContainer>();
    }
}

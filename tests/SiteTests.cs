/*
 * Exercises the site end to end under bUnit: each test registers the services Program registers,
 * navigates to a route, renders App, then checks the markup and the JS calls that were recorded
 * rather than run. Services belong to one test's context, so the language container and
 * StateContainer persist across the navigations within a test, and a language chosen in the header
 * select stays chosen while later routes render.
 */
using AKSoftware.Localization.MultiLanguages;
using Bunit;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using WEB_SYTALIA_BLAZOR_NET6;
using Xunit;

// Each test renders the whole app, with the services that Program registers, at a route.
public class SiteTests : BunitContext
{
    public SiteTests()
    {
        Program.AddServices(Services, "http://localhost/");
        // Loose mode lets JS calls that have no set-up return defaults instead of throwing, so
        // they can still be counted afterwards with VerifyInvoke.
        JSInterop.Mode = JSRuntimeMode.Loose;
    }

    private NavigationManager Nav => Services.GetRequiredService<NavigationManager>();

    private IRenderedComponent<App> RenderAt(string uri)
    {
        // Navigating before Render makes the router show the page at uri on first render; later
        // NavigateTo calls rerender the same App instance.
        Nav.NavigateTo(uri);
        return Render<App>();
    }

    [Fact]
    public void HomeShowsTheFaqInThaiWithOnlyTheFirstAnswerOpen()
    {
        var cut = RenderAt("/");
        var lang = Services.GetRequiredService<ILanguageContainerService>();

        Assert.Equal("คำถามที่พบบ่อย", cut.Find("#faq h2").TextContent);
        var questions = cut.FindAll(".faq-list li");
        Assert.Equal(4, questions.Count);
        for (int n = 1; n <= 4; n++)
        {
            var toggle = questions[n - 1].QuerySelector("a");
            var answer = questions[n - 1].QuerySelector("div");
            // Expected text is read from the container by key, QuestionH1 to QuestionH4 and
            // QuestionDes1 to QuestionDes4; only the heading is pinned literally.
            Assert.Equal(lang["QuestionH" + n], toggle.TextContent);
            Assert.Equal(lang["QuestionDes" + n], answer.TextContent);
            Assert.Equal("#faq-list-" + n, toggle.GetAttribute("data-bs-target"));
            Assert.Equal("faq-list-" + n, answer.Id);
            Assert.Equal(n == 1 ? "collapse show" : "collapse", answer.ClassName);
            Assert.Equal(".faq-list", answer.GetAttribute("data-bs-parent"));
        }
    }

    [Fact]
    public void TermsPageShowsBothBannersAndStylesTheHeaderUntilLeft()
    {
        var cut = RenderAt("/");
        Assert.NotNull(cut.Find("header.fixed-top a[href='terms-and-privacy-policy']"));

        Nav.NavigateTo("terms-and-privacy-policy");
        Assert.Equal(new[] { "ข้อกำหนด", "นโยบายความเป็นส่วนตัว" }, cut.FindAll(".header-banner").Select(b => b.TextContent));
        // VerifyInvoke fails unless the call count matches, one by default, and returns the call.
        var added = JSInterop.VerifyInvoke("addClassStyleToElement");
        Assert.Equal(new object[] { "header.fixed-top", "header-scrolled" }, added.Arguments);
        JSInterop.VerifyNotInvoke("removeClassStyleToElement");

        Nav.NavigateTo("/");
        // Leaving the page removes the same class from the same selector.
        Assert.Equal(added.Arguments, JSInterop.VerifyInvoke("removeClassStyleToElement").Arguments);
    }

    [Fact]
    public void ChoosingALanguageRedrawsTheFaqAndTheBannersButNoPageLeftBefore()
    {
        var cut = RenderAt("/");
        int changes = 0;
        Services.GetRequiredService<StateContainer>().OnChange += () => changes++;

        cut.Find("header select").Change("en-US");
        Assert.Equal(1, changes);
        Assert.Equal("Frequently asked questions", cut.Find("#faq h2").TextContent);
        Assert.Equal("What is on this site?", cut.Find(".faq-list a").TextContent);

        Nav.NavigateTo("terms-and-privacy-policy");
        Assert.Equal(new[] { "Terms", "Privacy policy" }, cut.FindAll(".header-banner").Select(b => b.TextContent));
        cut.Find("header select").Change("th-TH");
        Assert.Equal(new[] { "ข้อกำหนด", "นโยบายความเป็นส่วนตัว" }, cut.FindAll(".header-banner").Select(b => b.TextContent));
        // Two calls: switching language while on the terms page applies the header style again.
        JSInterop.VerifyInvoke("addClassStyleToElement", 2);

        Nav.NavigateTo("/");
        cut.Find("header select").Change("en-US");
        // Still two: the terms page, once left, no longer reacts to a language change.
        JSInterop.VerifyInvoke("addClassStyleToElement", 2);
        Assert.Equal("Frequently asked questions", cut.Find("#faq h2").TextContent);
    }
}

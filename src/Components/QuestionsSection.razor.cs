/*
 * Builds a localized FAQ section directly as a render tree: a title block, then a list of
 * QuestionCount collapsible entries whose texts come from the language container under numbered
 * keys. BuildRenderTree lays out the frame and calls RenderQuestion once per entry. RenderQuestion
 * emits Bootstrap collapse markup so only the first answer starts open. The component subscribes
 * to StateContainer's change event when initialized, re-renders whenever it fires, and
 * unsubscribes on dispose.
 */
using AKSoftware.Localization.MultiLanguages;
using CurrieTechnologies.Razor.SweetAlert2;
using SYTALIA_Backend.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using System.Net.Http.Json;
using WEB_SYTALIA_BLAZOR_NET6.Resources;

namespace WEB_SYTALIA_BLAZOR_NET6.Pages.Components
{
    public class QuestionsSection : ComponentBase, IDisposable
    {
        /// <summary>
        /// Entry count; each number n reads the keys QuestionHn and QuestionDesn.
        /// </summary>
        private const int QuestionCount = 4;
        private const string HelpIcon = "<i class=\"bx bx-help-circle icon-help\"></i> ";
        private const string ChevronIcons = "<i class=\"bx bx-chevron-down icon-show\"></i><i class=\"bx bx-chevron-up icon-close\"></i>";

        [Inject] private SweetAlertService swal { get; set; }
        [Inject] private ILanguageContainerService lang { get; set; }
        [Inject] private NavigationManager nav { get; set; }
        [Inject] private HttpClient Http { get; set; }
        [Inject] private StateContainer StateContainer { get; set; }
        [Inject] private IJSRuntime JS { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "section");
            builder.AddAttribute(1, "id", "faq");
            builder.AddAttribute(2, "class", "faq");

            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "container");
            builder.AddAttribute(5, "data-aos", "fade-up");

            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "section-title");
            builder.OpenElement(8, "h2");
            builder.AddContent(9, lang["FAQHead"]);
            builder.CloseElement();
            builder.OpenElement(10, "p");
            builder.AddContent(11, lang["FAQDes"]);
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "faq-list");
            builder.OpenElement(14, "ul");
            // Numbering starts at 1 because it forms keys and ids. For example, number 3 yields id
            // faq-list-3 and key QuestionH3.
            for (int number = 1; number <= QuestionCount; number++)
            {
                RenderQuestion(builder, number);
            }
            builder.CloseElement();
            builder.CloseElement();

            builder.CloseElement();
            builder.CloseElement();
        }

        private void RenderQuestion(RenderTreeBuilder builder, int number)
        {
            bool first = number == 1;
            string listId = "faq-list-" + number;

            builder.OpenElement(20, "li");
            builder.AddAttribute(21, "data-aos", "fade-up");
            // The delay grows by 100 per entry, so entry 3 gets "300" and the entries animate in
            // one after another.
            builder.AddAttribute(22, "data-aos-delay", (number * 100).ToString());
            builder.AddMarkupContent(23, HelpIcon);

            builder.OpenElement(24, "a");
            builder.AddAttribute(25, "data-bs-toggle", "collapse");
            // The link's target must match the answer div's id set below, or the toggle opens
            // nothing.
            builder.AddAttribute(26, "data-bs-target", "#" + listId);
            // The first entry's link gets "collapse", while every later one gets "collapsed".
            builder.AddAttribute(27, "class", first ? "collapse" : "collapsed");
            builder.AddContent(28, lang["QuestionH" + number]);
            builder.AddMarkupContent(29, ChevronIcons);
            builder.CloseElement();

            builder.OpenElement(30, "div");
            builder.AddAttribute(31, "id", listId);
            // Only the first answer is rendered expanded with "collapse show"; the rest start
            // hidden.
            builder.AddAttribute(32, "class", first ? "collapse show" : "collapse");
            // Tying each answer to the .faq-list parent makes opening one answer close whichever
            // answer is already open.
            builder.AddAttribute(33, "data-bs-parent", ".faq-list");
            builder.OpenElement(34, "p");
            builder.AddContent(35, lang["QuestionDes" + number]);
            builder.CloseElement();
            builder.CloseElement();

            builder.CloseElement();
        }

        protected override void OnInitialized()
        {
            // Any StateContainer change triggers a re-render, which refetches the localized
            // strings.
            StateContainer.OnChange += StateHasChanged; 
        }
        void IDisposable.Dispose()
        {
            // Removes the same delegate added in OnInitialized, so the container no longer holds
            // this component once it is disposed.
            StateContainer.OnChange -= StateHasChanged;
        }
    }

}

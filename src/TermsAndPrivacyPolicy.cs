/*
 * Renders a routed page with two sections, Terms and Privacy Policy, and keeps a shared page
 * header styled while the page is shown. The render tree mixes two localized banner headings,
 * taken from the language service, with large fixed blocks of Thai markup that do not change with
 * the chosen language. On initialization the page subscribes to a shared state container's change
 * event so the headings re-render when that state changes. After each render it asks JavaScript to
 * add a class to the fixed header, and on disposal it asks JavaScript to remove that class and
 * drops the subscription.
 */
namespace WEB_SYTALIA_BLAZOR_NET6.Pages
{
    using System;
    using System.Net.Http;
    using System.Threading.Tasks;
    using AKSoftware.Localization.MultiLanguages;
    using CurrieTechnologies.Razor.SweetAlert2;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Forms;
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.AspNetCore.Components.Routing;
    using Microsoft.AspNetCore.Components.Web;
    using Microsoft.JSInterop;
    using WEB_SYTALIA_BLAZOR_NET6;
    using WEB_SYTALIA_BLAZOR_NET6.Pages;
    /// <summary>
    /// The page is reachable at /terms-and-privacy-policy; no route parameters are declared, so the
    /// page takes no input from the URL.
    /// </summary>
    [Route("/terms-and-privacy-policy")]
    public class TermsAndPrivacyPolicy : ComponentBase, IDisposable
    {
        /// <summary>
        /// Builds the page by hand in a fixed order: a spacer, the Terms banner, eight numbered
        /// term rows, the Privacy Policy banner, then six policy rows with images. The integer
        /// passed to each builder call is a sequence number that Blazor's diffing uses to match
        /// output between renders. These numbers must stay constant and increase in source order,
        /// so new elements need new unique numbers rather than reused ones. Every element also
        /// carries the same bare attribute, b-u0w35bou42, and styles scoped to this component match
        /// on it, so added markup without it would not get those styles.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // A 73px-high block with a dark translucent background comes first, above the banner,
            // so the banner starts below that height at the top of the page.
            builder.AddMarkupContent(0, "<div style=\"height:73px;background-color:rgba(40, 58, 90, 0.9);\" b-u0w35bou42></div>\r\n");
            // Each banner is a flex container that centers a single span. Every OpenElement here
            // is closed by the matching CloseElement calls below, span first and then div.
            builder.OpenElement(1, "div");
            builder.AddAttribute(2, "class", "d-flex justify-content-center align-items-center font-mitr-regular header-banner");
            builder.AddAttribute(3, "b-u0w35bou42");
            builder.OpenElement(4, "span");
            builder.AddAttribute(5, "b-u0w35bou42");
            // The heading text is looked up by key on every render, so the banner shows the new
            // text after a language change once the page re-renders. If the key has no entry, what
            // appears is up to the language service.
            builder.AddContent(6,
                lang["Terms"]
            );
            builder.CloseElement();
            builder.CloseElement();
            // The line break is emitted as separate markup so that the static block that follows
            // starts on its own line in the output.
            builder.AddMarkupContent(7, "\r\n");
            // Static markup for the terms: eight rows numbered 1 to 8, each with a number column
            // (col-md-2) and a title and body column (col-md-10). On small screens both columns
            // take full width (col-12) and stack. The Thai text is fixed here and is not passed
            // through the language service. Two line breaks close the block before the second
            // banner.
            builder.AddMarkupContent(8, "<div class=\"padding-terms\" b-u0w35bou42><div class=\"row\" b-u0w35bou42><div class=\"col-md-2 col-12\" b-u0w35bou42><span class=\"txt-run-num\" b-u0w35bou42>1</span></div>\r\n        <div class=\"col-md-10 col-12\" b-u0w35bou42><div class=\"font-16px font-blue font-mitr-regular\" b-u0w35bou42>ข้อกำหนด</div>\r\n            <div class=\"font-16px font-mitr-light font-gray\" b-u0w35bou42>\r\n                โปรดอ่านข้อกำหนดและเงื่อนไขเหล่านี้อย่างระมัดระวังเมื่อมีการเข้าใช้งานเว็บไซต์และหน้าใด\r\n                ๆ ท่านได้ตกลงที่จะยอมรับข้อผูกพันตามข้อกำหนดและเงื่อนไขดังต่อไปนี้แล้ว\r\n                หากท่านไม่เห็นด้วยกับข้อตกลงและเงื่อนไขด้านล่างนี้\r\n                ท่านจะไม่สามารถเข้าใช้งานเว็บไซต์นี้หรือหน้าอื่นใด\r\n            </div></div></div>\r\n    <div class=\"row\" b-u0w35bou42><div class=\"col-md-2 col-12\" b-u0w35bou42><span class=\"txt-run-num\" b-u0w35bou42>2</span></div>\r\n        <div class=\"col-md-10 col-12\" b-u0w35bou42><div class=\"font-16px font-blue font-mitr-regular\" b-u0w35bou42>ความเป็นเจ้าของ</div>\r\n            <div class=\"font-16px font-mitr-light font-gray\" b-u0w35bou42>\r\n                เว็บไซต์นี้ถือเป็นทรัพย์สินของบริษัทฯ\r\n            </div></div></div>\r\n    <div class=\"row\" b-u0w35bou42><div class=\"col-md-2 col-12\" b-u0w35bou42><span class=\"txt-run-num\" b-u0w35bou42>3</span></div>\r\n        <div class=\"col-md-10 col-12\" b-u0w35bou42><div class=\"font-16px font-blue font-mitr-regular\" b-u0w35bou42>\r\n                ลิขสิทธิ์ของบริษัทฯ\r\n            </div>\r\n            <div class=\"font-16px font-mitr-light font-gray\" b-u0w35bou42>\r\n                ข้อมูลต่างๆในเอกสารและหน้าจอที่แสดงผลในเว็ปไซต์ ข้อมูลต่างๆ\r\n                รวมถึงวัสดุอื่นๆที่เกี่ยวข้องถือเป็นลิขสิทธิ์ของบริษัทฯ\r\n                เว้นแต่จะระบุเป็นอย่างอื่น\r\n            </div></div></div>\r\n    <div class=\"row\" b-u0w35bou42><div class=\"col-md-2 col-12\" b-u0w35bou42><span class=\"txt-run-num\" b-u0w35bou42>4</span></div>\r\n        <div class=\"col-md-10 col-12\" b-u0w35bou42><div class=\"font-16px font-blue font-mitr-regular\" b-u0w35bou42>\r\n                การใช้ข้อมูลและวัสดุต่างๆทีเกี่ยวข้อง\r\n            </div>\r\n            <div class=\"font-16px font-mitr-light font-gray\" b-u0w35bou42>\r\n                ข้อมูลและวัสดุต่างๆที่เกี่ยวข้องที่อยู่ในหน้าดังกล่าวนี้\r\n                ซึ่งรวมถึงข้อกำหนด\r\n                เงื่อนไขและรายละเอียดที่ได้ระบุไว้นี้อาจมีการเปลี่ยนแปลง\r\n                การใช้งานเว็ปไซต์ และระบบโดยไม่ได้รับอนุญาต\r\n            </div></div></div>\r\n    <div class=\"row\" b-u0w35bou42><div class=\"col-md-2 col-12\" b-u0w35bou42><span class=\"txt-run-num\" b-u0w35bou42>5</span></div>\r\n        <div class=\"col-md-10 col-12\" b-u0w35bou42><div class=\"font-16px font-blue font-mitr-regular\" style=\"line-height: 30px\" b-u0w35bou42>\r\n                การไม่รับประกัน\r\n            </div>\r\n            <div class=\"font-16px font-mitr-light font-gray\" b-u0w35bou42>\r\n                ข้อมูลและวัสดุใดๆ ที่มีอยู่ในเว็บไซต์นี้ รวมทั้งข้อความ ภาพกราฟิก\r\n                ลิงค์หรือรายการอื่น ๆ ที่มีให้ \"เท่าที่จะสามารถกระทำได้\" หรือ\r\n                \"เท่าที่มีอยู่\" บริษัทไม่รับประกันความถูกต้อง\r\n                ความครบถ้วนหรือความสมบูรณ์ของข้อมูลและวัสดุ\r\n                และบริษัทขอปฏิเสธความรับผิดใดๆสำหรับความผิดพลาดหรือการละเว้นในข้อความใดๆ\r\n                ในข้อมูล บริษัทจะไม่มีการรับผิดชอบหรือการรับประกันใดๆ ทั้งสิ้น\r\n                ไม่ว่าจะเป็นในรูปแบบที่ระบุชัดเจนหรือโดยนัยยะ หรือการระบุตามข้อกฏหมาย\r\n                ซึ่งรวมถึงแต่ไม่จำกัดเฉพาะกฏหมายการไม่ละเมิดสิทธิส่วนบุคคลของบุคคลที่สาม\r\n                ไม่ว่าจะเป็นในเรื่องชื่อ หรือการพาณิชย์ต่างๆ\r\n                ที่เหมาะสมสำหรับวัตถุประสงค์เฉพาะหรือการรับประกันความปลอดภัยจากไวรัสคอมพิวเตอร์ที่เกี่ยวพันกับข้อมูลหรือวัสดุต่างๆ\r\n            </div></div></div>\r\n    <div class=\"row\" b-u0w35bou42><div class=\"col-md-2 col-12\" b-u0w35bou42><span class=\"txt-run-num\" b-u0w35bou42>6</span></div>\r\n        <div class=\"col-md-10 col-12\" b-u0w35bou42><div class=\"font-16px font-blue font-mitr-regular\" b-u0w35bou42>\r\n                การใช้งานเว็ปไวต์\r\n            </div>\r\n            <div class=\"font-16px font-mitr-light font-gray\" b-u0w35bou42>\r\n                เว็บไซต์นี้ไม่ได้มีวัตถุประสงค์เพื่อไว้แจกจ่าย\r\n                หรือใช้งานโดยบุคคลหรือนิติบุคคลใดๆในเขตอำนาจหรือประเทศใดที่การแจกจ่าย\r\n                หรือการใช้งานจะมีความขัดแย้งกับกฏหมายหรือกฏระเบียบท้องถิ่น\r\n                โดยการนำเสนอเว็ปไซต์นี้และข้อมูลหรือผลิตภัณฑ์หรือบริการใดๆผ่านทางเว็ปไซต์นี้\r\n                จักต้องไม่มีการแจกจ่าย หรือการชักชวนใดๆ\r\n                ใช้งานเว็ปไซต์นี้หรือข้อมูลหรือผลิตภัณฑ์หรือบริการภายในขอบเขตของกฏหมายที่มีบทบัญญัติกำหนดให้เว็ปไซต์\r\n                หรือข้อมูล ผลิตภัณฑ์ หรือบริการเป็นสิ่งต้องห้ามตามกฏหมาย\r\n            </div></div></div>\r\n    <div class=\"row\" b-u0w35bou42><div class=\"col-md-2 col-12\" b-u0w35bou42><span class=\"txt-run-num\" b-u0w35bou42>7</span></div>\r\n        <div class=\"col-md-10 col-12\" b-u0w35bou42><div class=\"font-16px font-blue font-mitr-regular\" b-u0w35bou42>\r\n                เงื่อนไขเพิ่มเติม\r\n            </div>\r\n            <div class=\"font-16px font-mitr-light font-gray\" b-u0w35bou42>\r\n                บางส่วนของเว็ปไซต์อาจมีข้อตกลงและเงื่อนไขที่แยกต่างหากซึ่งเป็นข้อกำหนดที่นอกเหนือไปจากข้อตกลงและเงื่อนไขเดิมที่ได้ระบุไว้นี้\r\n                ในกรณีที่เกิดความขัดแย้ง\r\n                บทบัญญัติในส่วนที่เกี่ยวกับข้อกำหนดของในแต่ละส่วนหรือแต่ละหน้าที่ได้ระบุไว้จะมีผลบังคับใช้เพิ่มเติม\r\n            </div></div></div>\r\n    <div class=\"row\" b-u0w35bou42><div class=\"col-md-2 col-12\" b-u0w35bou42><span class=\"txt-run-num\" b-u0w35bou42>8</span></div>\r\n        <div class=\"col-md-10 col-12\" b-u0w35bou42><div class=\"font-16px font-blue font-mitr-regular\" b-u0w35bou42>\r\n                กฎหมายที่เกี่ยวข้อง\r\n            </div>\r\n            <div class=\"font-16px font-mitr-light font-gray\" b-u0w35bou42>\r\n                กรณีเกิดความขัดแย้ง ข้อพิพาท อันเกิดการเข้าถึงหรือการใช้งานเว็บไซต์นี้\r\n                จะต้องบังคับและตีความตามกฎหมายของราชอาณาจักรไทยและใช้สิทธิฟ้องร้องต่อศาลในราชอาณาจักรไทยเท่านั้น\r\n            </div></div></div></div>\r\n<br b-u0w35bou42>\r\n<br b-u0w35bou42>\r\n");
            // The second banner repeats the structure and classes of the first, with its own
            // sequence numbers, 9 to 14, so the two never clash.
            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "d-flex justify-content-center align-items-center font-mitr-regular header-banner");
            builder.AddAttribute(11, "b-u0w35bou42");
            builder.OpenElement(12, "span");
            builder.AddAttribute(13, "b-u0w35bou42");
            // Same keyed lookup as the first banner, using the PrivacyPolicy key.
            builder.AddContent(14,
                lang["PrivacyPolicy"]
            );
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(15, "\r\n");
            // Static markup for the policy: six rows, each with an image from
            // assets/img/Policy/Info numbered 01.png to 06.png in a col-md-3 column and Thai title
            // and body text in a col-md-9 column. Renaming or removing those image files breaks
            // the matching row's picture. The images carry an empty alt attribute.
            builder.AddMarkupContent(16, "<div class=\"padding-policy\" b-u0w35bou42><div class=\"row\" b-u0w35bou42><div class=\"col-md-3 col-12\" b-u0w35bou42><img src=\"assets/img/Policy/Info/01.png\" alt b-u0w35bou42></div>\r\n        <div class=\"col-md-9 col-12\" b-u0w35bou42><div class=\"font-16px font-blue font-mitr-regular\" b-u0w35bou42>\r\n                การเคารพสิทธิในความเป็นส่วนตัวของลูกค้า\r\n            </div>\r\n            <div class=\"font-16px font-mitr-light font-gray\" b-u0w35bou42><ul b-u0w35bou42><li b-u0w35bou42>\r\n                        เพื่อรักษาความไว้วางใจของลูกค้า บริษัทฯ\r\n                        จึงได้กำหนดและคงไว้ซึ่งมาตรฐานและขั้นตอนการดำเนินงานที่เข้มงวด\r\n                    </li>\r\n                    <li b-u0w35bou42>\r\n                        เพื่อรักษาความปลอดภัยและป้องกันการนำข้อมูลของลูกค้าไปใช้โดยมีเจตนาไม่สุจริต\r\n                    </li></ul></div></div></div>\r\n    <div class=\"row\" b-u0w35bou42><div class=\"col-md-3 col-12\" b-u0w35bou42><img src=\"assets/img/Policy/Info/02.png\" alt b-u0w35bou42></div>\r\n        <div class=\"col-md-9 col-12\" b-u0w35bou42><div class=\"font-16px font-blue font-mitr-regular\" b-u0w35bou42>\r\n                การรวบรวมและเก็บรักษาไว้ซึ่งข้อมูลลูกค้า\r\n            </div>\r\n            <div class=\"font-16px font-mitr-light font-gray\" b-u0w35bou42>\r\n                ภายใต้กรอบแห่งกฎหมายและกฎเกณฑ์ต่างๆ ที่เกี่ยวข้อง บริษัทฯ จะเก็บรวบรวม\r\n                รักษา และใช้ข้อมูลลูกค้าเท่าที่จำเป็น\r\n                ซึ่งขึ้นอยู่กับประเภทของบริการที่ลูกค้าใช้ผ่านเว็บไซด์ของบริษัทฯ\r\n                เพื่อประโยชน์ในการให้บริการที่ดีแก่ลูกค้า\r\n                รวมทั้งเพื่อสร้างสรรค์และปรับปรุงบริการของบริษัทฯและสามารถนำข้อมูลไปพัฒนา\r\n                บริการของบริษัทฯ ให้ตอบสนองความต้องการของลูกค้าได้เป็นอย่างดี\r\n            </div></div></div>\r\n    <div class=\"row\" b-u0w35bou42><div class=\"col-md-3 col-12\" b-u0w35bou42><img src=\"assets/img/Policy/Info/03.png\" alt b-u0w35bou42></div>\r\n        <div class=\"col-md-9 col-12\" b-u0w35bou42><div class=\"font-16px font-blue font-mitr-regular\" b-u0w35bou42>\r\n                การรักษาความลับและความปลอดภัยของข้อมูล\r\n            </div>\r\n            <div class=\"font-16px font-mitr-light font-gray\" b-u0w35bou42>\r\n                บริษัทฯ\r\n                ได้จัดสรรทรัพยากรที่มีค่าเพื่อให้มีระบบรักษาความปลอดภัยที่มีมาตรฐาน\r\n                ทั้งในด้านเทคโนโลยีและกระบวนการเพื่อป้องกันการโจรกรรมข้อมูลที่สำคัญ\r\n                และเพื่อให้มั่นใจได้ว่า เว็บไซต์ของบริษัทฯ\r\n                มีการรักษาความปลอดภัยที่ได้ระดับมาตรฐาน\r\n            </div></div></div>\r\n    <div class=\"row\" b-u0w35bou42><div class=\"col-md-3 col-12\" b-u0w35bou42><img src=\"assets/img/Policy/Info/04.png\" alt b-u0w35bou42></div>\r\n        <div class=\"col-md-9 col-12\" b-u0w35bou42><div class=\"font-16px font-blue font-mitr-regular\" b-u0w35bou42>\r\n                การเปิดเผยข้อมูลแก่บุคคลที่สาม\r\n            </div>\r\n            <div class=\"font-16px font-mitr-light font-gray\" b-u0w35bou42>\r\n                บริษัทฯ จะไม่เปิดเผยข้อมูลของท่าน หรือข้อมูลใดๆ\r\n                ที่สามารถบ่งชี้ได้ว่าเป็นของท่าน แก่บุคคลที่สาม ยกเว้นกรณีดังต่อไปนี้\r\n                <ul b-u0w35bou42><li b-u0w35bou42>บริษัทฯ ได้รับความยินยอมจากท่าน</li>\r\n                    <li b-u0w35bou42>\r\n                        การให้ข้อมูลดังกล่าวเป็นไปเพื่อช่วยให้ท่านสามารถทำธุรกรรมที่ท่านประสงค์\r\n                    </li>\r\n                    <li b-u0w35bou42>\r\n                        การเปิดเผยข้อมูลนั้นๆ เป็นการปฏิบัติให้ถูกต้องตามกฎหมาย\r\n                        หรือตามคำสั่งของหน่วยงานรัฐที่เกี่ยวข้อง\r\n                    </li></ul></div></div></div>\r\n    <div class=\"row\" b-u0w35bou42><div class=\"col-md-3 col-12\" b-u0w35bou42><img src=\"assets/img/Policy/Info/05.png\" alt b-u0w35bou42></div>\r\n        <div class=\"col-md-9 col-12\" b-u0w35bou42><div class=\"font-16px font-blue font-mitr-regular\" style=\"line-height: 30px\" b-u0w35bou42>\r\n                การยอมรับนโยบายการรักษาความปลอดภัยของข้อมูลและความลับของลูกค้า\r\n                ตลอดจนการเปลี่ยนแปลงนโยบายดังกล่าว\r\n            </div>\r\n            <div class=\"font-16px font-mitr-light font-gray\" b-u0w35bou42>\r\n                เอกสารนี้เป็นนโยบายการรักษาความปลอดภัยของข้อมูล\r\n                และความลับของลูกค้าฉบับล่าสุดของบริษัทฯ\r\n                ซึ่งจะแทนที่นโยบายฯฉบับเดิมที่บริษัทฯ จัดทำขึ้น (ถ้ามี)\r\n                และในอนาคตบริษัทฯ\r\n                อาจเปลี่ยนแปลงข้อความในนโยบายดังกล่าวโดยจะเผยแพร่ให้ทราบผ่านทางเว็บไซต์นี้\r\n            </div></div></div>\r\n    <div class=\"row\" b-u0w35bou42><div class=\"col-md-3 col-12\" b-u0w35bou42><img src=\"assets/img/Policy/Info/06.png\" alt b-u0w35bou42></div>\r\n        <div class=\"col-md-9 col-12\" b-u0w35bou42><div class=\"font-16px font-blue font-mitr-regular\" b-u0w35bou42>\r\n                การเชื่อมต่อกับเว็บไซต์อื่นๆ\r\n            </div>\r\n            <div class=\"font-16px font-mitr-light font-gray\" b-u0w35bou42>\r\n                เว็บไซต์ของบริษัทฯ อาจมีการเชื่อมต่อกับเว็บไซต์ของบริษัทอื่น\r\n                ที่จำหน่ายสินค้าหรือให้บริการอย่างใดอย่างหนึ่ง\r\n                หรือองค์กรหรือสถาบันอื่น ๆ ในกรณีที่เว็บไซต์ดังกล่าว\r\n                รวบรวมข้อมูลเกี่ยวกับท่าน บริษัทฯ\r\n                ก็อาจจะทำการเก็บรวมรวมข้อมูลเดียวกันนั้นตามที่บริษัทฯ\r\n                ได้ตกลงกับบริษัทเจ้าของเว็บไซต์ดังกล่าวได้ด้วย ทั้งนี้\r\n                ขอให้ท่านได้โปรดอ่านและศึกษาข้อตกลงและเงื่อนไขการใช้บริการ\r\n                ตลอดจนนโยบายการรักษาความปลอดภัยของเว็บไซด์ที่เชี่ยมโยงนั้นด้วย\r\n            </div></div></div></div>\r\n<br b-u0w35bou42>\r\n<br b-u0w35bou42>");
        }

        /// <summary>
        /// Runs once, before the first render. Hooking StateHasChanged onto the container's change
        /// event means any raise of that event queues a re-render of this page, which re-evaluates
        /// the localized banner headings.
        /// </summary>
        protected override void OnInitialized()
        {
            // This handler is removed in Dispose. Without that removal, the shared container would
            // keep a reference to this page and call StateHasChanged on it after it leaves the
            // screen.
            StateContainer.OnChange += StateHasChanged;
        }

        /// <summary>
        /// Runs after every render, not only the first, since firstRender is never checked.
        /// Re-renders caused by the state container therefore call the JavaScript function again
        /// with the same selector and class name.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // The returned task is not awaited, so the method finishes without waiting for the
            // browser. Because the method contains no await, it completes synchronously. The
            // selector header.fixed-top and the class header-scrolled must match what the
            // JavaScript function and the site's styles expect.
            JS.InvokeVoidAsync("addClassStyleToElement", "header.fixed-top", "header-scrolled");
        }

        /// <summary>
        /// Called by the framework when the page is removed, for example on navigation away. It
        /// reverses both side effects set up above, in the opposite roles: the JavaScript call with
        /// the same selector and class, then the event subscription.
        /// </summary>
        void IDisposable.Dispose()
        {
            // Passes the same selector and class name used after render, so the header's class set
            // on this page is targeted for removal when the page goes away. This call is not
            // awaited either.
            JS.InvokeVoidAsync("removeClassStyleToElement", "header.fixed-top", "header-scrolled");
            // Unsubscribing with the same method group removes the handler added in OnInitialized,
            // so the container stops triggering renders of this instance.
            StateContainer.OnChange -= StateHasChanged;
        }

        /// <summary>
        /// The shared container is supplied by dependency injection; the page only uses its
        /// OnChange event and does not read or write any of its state.
        /// </summary>
        [Inject]
        private StateContainer StateContainer { get; set; }

        [Inject]
        private SweetAlertService swal { get; set; }

        /// <summary>
        /// The language service is indexed by string key, here Terms and PrivacyPolicy, to get the
        /// banner headings shown in the current language.
        /// </summary>
        [Inject] private ILanguageContainerService lang { get; set; }

        [Inject] private NavigationManager nav { get; set; }

        [Inject] private HttpClient Http { get; set; }

        /// <summary>
        /// The JavaScript runtime is used only for the two header-class calls. Their function names
        /// must exist as globally reachable functions on the page for the calls to succeed.
        /// </summary>
        [Inject] private IJSRuntime JS { get; set; }
    }
}

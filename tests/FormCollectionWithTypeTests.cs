/*
 * FormCollectionWithType and FormMap are tested together here. Each test builds a fresh
 * three-field map over Job. The posted NameValueCollection is wrapped and given the map through
 * SetTypeMapping, and its value provider then yields typed values. The map keeps the rule
 * violations of the latest post for HasErrors and GetRuleViolations to read. The last test renders
 * LabelFor and TextBoxFor through a hand-built ViewContext to check the markup that the map's
 * types produce.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Dalsavik.Libraries.MVC;
using Dalsavik.Libraries.MVC.Models;
using Dalsavik.Libraries.Translation;
using Dalsavik.Libraries.TypeInfo;
using Dalsavik.Web.Mvc.Html;
using Xunit;

// The rule the form jobs rest on: the FormMap's types turn posted text into typed values, and each
// text that isn't a value of its type becomes a rule violation while the posted text is kept.
public class FormCollectionWithTypeTests {
    public class Job {
        public Guid? UnitLocationID { get; set; }
        public string Subject { get; set; }
        public int? Count { get; set; }
    }
    /// <summary>
    /// The mappings are listed in the order Unit, Subject, Count, and the violation test expects
    /// the violations in that same order. The tests bear out that Subject has a maximum length of
    /// 10 and Count a range of 0 to 100.
    /// </summary>
    static FormMap<Job> NewMap() {
        return new FormMap<Job>("Job",
            FormMapping.New(KB.K("Unit"), "UnitLocationID", new LinkedTypeInfo(true)),
            FormMapping.New(KB.K("Subject"), "Subject", new StringTypeInfo(10, false, true, true)),
            FormMapping.New(KB.K("Count"), "Count", new IntegralTypeInfo(true, 0, 100)));
    }
    /// <summary>
    /// The form holds every field plus "Other", which has no mapping, so its text passes through as
    /// posted. The provider is taken after the map is set, so its values are the converted ones.
    /// </summary>
    static ValueProviderResultCollection Post(FormMap map, string unit, string subject, string count) {
        var form = new FormCollectionWithType(new NameValueCollection { { "UnitLocationID", unit }, { "Subject", subject }, { "Count", count }, { "Other", "as posted" } });
        form.SetTypeMapping(map);
        return form.ToValueProvider();
    }

    [Fact]
    public void PostedTextBecomesTypedValues() {
        var map = NewMap();
        Guid unit = Guid.NewGuid();
        // The subject is posted with spaces around it and read back as "Pump", so the string type
        // trims the text when it converts it.
        var values = Post(map, unit.ToString(), "  Pump  ", "7");
        Assert.False(map.HasErrors);
        Assert.Equal(unit, values.GetValue("UnitLocationID").ConvertTo(typeof(Guid)));
        Assert.Equal("Pump", values.GetValue("Subject").ConvertTo(typeof(string)));
        Assert.Equal(7, values.GetValue("Count").ConvertTo(typeof(int)));
        Assert.Equal("as posted", values.GetValue("Other").AttemptedValue);

        // an empty optional field is no violation
        Post(map, "", "Pump", "");
        Assert.False(map.HasErrors);
    }

    [Fact]
    public void TextOutsideItsTypeIsARuleViolation() {
        var map = NewMap();
        // All three fields fail here: the unit text is no Guid, the empty Subject is reported, and
        // 1000 is above 100. The posted text still comes back as AttemptedValue.
        var values = Post(map, "not-a-guid", "", "1000");
        Assert.Equal(new[] { "UnitLocationID", "Subject", "Count" }, map.GetRuleViolations().Select(v => v.PropertyName));
        Assert.Equal("The value must be between 0 and 100", map.GetRuleViolations().Last().ErrorMessage);
        Assert.Equal("not-a-guid", values.GetValue("UnitLocationID").AttemptedValue);

        // Single proves two things: only Subject fails this time, and the three violations of the
        // previous post are gone.
        Post(map, "", "Longer than ten", "");
        Assert.Equal("The text must be at most 10 characters long", map.GetRuleViolations().Single().ErrorMessage);

        // the next post through the same map starts without the earlier violations
        Post(map, "", "Pump", "");
        Assert.False(map.HasErrors);
    }

    /// <summary>
    /// HtmlHelper needs an IViewDataContainer, and this one hands it the same ViewData as the
    /// context.
    /// </summary>
    class Container : IViewDataContainer {
        public ViewDataDictionary ViewData { get; set; }
    }
    [Fact]
    public void TextBoxShowsTheValueAsItsTypeFormatsIt() {
        var map = NewMap();
        var viewData = new ViewDataDictionary<Job>(new Job { Subject = "Pump", Count = 7 });
        var context = new ViewContext {
            ViewData = viewData,
            Writer = new StringWriter(),
            HttpContext = new HttpContextWrapper(new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter())))
        };
        var html = new HtmlHelper<Job>(context, new Container { ViewData = viewData });
        Assert.Equal("<label for=\"Subject\">Subject</label>", html.LabelFor(map, m => m.Subject).ToString());
        string box = html.TextBoxFor(map, m => m.Subject).ToString();
        Assert.Contains("value=\"Pump\"", box);
        Assert.Contains("maxlength=\"10\"", box);
        // The box's class attribute is the name of the field's type-info class.
        Assert.Contains("class=\"StringTypeInfo\"", box);
        Assert.Contains("value=\"7\"", html.TextBoxFor(map, m => m.Count).ToString());
    }
}

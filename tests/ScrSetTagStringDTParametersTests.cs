/*
 * Tests drive the screen against the stub tag table and document: opening fills the editors from
 * the bound tag, each button writes one editor into one tag member, and screen-tag binding,
 * handlers, runtime references, subscriptions, startup and disposal are checked. xUnit builds a
 * new instance per test, so each test gets freshly registered tags, a new document, and `T1` bound
 * as `"Tag"`.
 */
using System;
using System.IO;
using System.Linq;
using Example;
using Graphics.Objects.ScriptObjects;
using Kernel.Logic;
using Kernel.Logic.ScriptsNamespace.ScriptClasses;
using Kernel.Tag;
using SmartView.CustomLogic;
using Xunit;

public class ScrSetTagStringDTParametersTests
{
    /// <summary>
    /// Re-registering `T1` and `T2` replaces the properties in the static table, so values written
    /// by an earlier test do not carry over.
    /// </summary>
    private readonly ScriptTagWrapper[] m_Tags = Program.CreateTags();

    private readonly GDocumentWrapper m_Document = Program.CreateDocument();

    private readonly ScrSetTagStringDTParameters m_Screen = new ScrSetTagStringDTParameters();

    public ScrSetTagStringDTParametersTests()
    {
        m_Screen.Document = m_Document;
        m_Screen.setScreenTag("Tag", m_Tags[0]);
    }

    private T Control<T>(String name)
    {
        return (T)m_Document.getScriptGraphicObjectByName(name);
    }

    /// <summary>
    /// Reads straight from the table by runtime reference, such as `"T1.Quality"`, bypassing the
    /// screen.
    /// </summary>
    private static Object TagValue(String reference)
    {
        return SVTags.Find(reference).Value;
    }

    [Fact]
    public void OpenFillsTheEditorsFromTheBoundTag()
    {
        // Expected mapping from the tag created by `CreateTags`: `TextBox3` initial value,
        // `TextBox5` description, `TextBox6` value, `TextBox7` quality, `CheckBox1` retentive
        // flag, `ComboBox1` OPC access.
        m_Screen.OnOpenLogic(null);

        Assert.Equal("Stopped", Control<ITextBox>("TextBox3").Text);
        Assert.Equal("Feed pump", Control<ITextBox>("TextBox5").Text);
        Assert.Equal("Running", Control<ITextBox>("TextBox6").Text);
        Assert.Equal("192", Control<ITextBox>("TextBox7").Text);
        Assert.True(Control<ICheckBox>("CheckBox1").IsChecked);
        Assert.Equal(1, Control<IComboBox>("ComboBox1").SelectedIndex);
    }

    [Fact]
    public void Button4WritesTheInitialValue()
    {
        Control<ITextBox>("TextBox3").Text = "Idle";
        m_Screen.Button4_MouseUp(null);
        Assert.Equal("Idle", TagValue("T1.InitialValue"));
    }

    [Fact]
    public void Button7WritesTheValue()
    {
        Control<ITextBox>("TextBox6").Text = "Halted";
        m_Screen.Button7_MouseUp(null);
        Assert.Equal("Halted", TagValue("T1"));
    }

    [Fact]
    public void Button8WritesTheRetentiveFlag()
    {
        Control<ICheckBox>("CheckBox1").IsChecked = false;
        m_Screen.Button8_MouseUp(null);
        Assert.Equal(false, TagValue("T1.RetentiveValue"));
    }

    [Fact]
    public void Button10WritesTheDescriptionEvenWhenEmpty()
    {
        // An empty text box is still written rather than skipped.
        Control<ITextBox>("TextBox5").Text = "";
        m_Screen.Button10_MouseUp(null);
        Assert.Equal("", TagValue("T1.Description"));
    }

    [Fact]
    public void Button1WritesTheOpcAccess()
    {
        Control<IComboBox>("ComboBox1").SelectedIndex = 3;
        m_Screen.Button1_MouseUp(null);
        Assert.Equal(3, TagValue("T1.OpcAccess"));
    }

    [Fact]
    public void Button9WritesANumericQualityAndRejectsText()
    {
        // `Quality` was created as a `String`, so the stored value is the text `"7"`, not a
        // number.
        Control<ITextBox>("TextBox7").Text = "7";
        m_Screen.Button9_MouseUp(null);
        Assert.Equal("7", TagValue("T1.Quality"));

        Control<ITextBox>("TextBox7").Text = "Good";
        // Non-numeric text throws `FormatException`. Quality stays `"7"`, which shows nothing is
        // written before the throw.
        Assert.Throws<FormatException>(() => m_Screen.Button9_MouseUp(null));
        Assert.Equal("7", TagValue("T1.Quality"));
    }

    [Fact]
    public void SetScreenTagBindsTagInAnyCaseAndRaisesChangingThenChanged()
    {
        var seen = "";
        m_Screen.RegisterOnScreenTagChanging(name => seen += "changing " + m_Screen.getScreenTag(name)._Name + ";");
        m_Screen.RegisterOnScreenTagChanged(name => seen += "changed " + m_Screen.getScreenTag(name)._Name + ";");

        // Screen-tag names match in any case. Changing fires while the old binding (`T1`) is still
        // visible, and changed fires after the new one (`T2`).
        m_Screen.setScreenTag("TAG", m_Tags[1]);
        // A wrapper with the same name causes no events and keeps the earlier wrapper object, as
        // the `Same` check on `m_Tags[1]` shows.
        m_Screen.setScreenTag("tag", new ScriptTagWrapper(m_Tags[1]._Name, null));
        // `"Other"` is not a screen tag: no events fire, and reading it gives null.
        m_Screen.setScreenTag("Other", m_Tags[0]);

        Assert.Equal("changing Plant/Line1/T1;changed Plant/Line1/T2;", seen);
        Assert.Same(m_Tags[1], m_Screen.getScreenTag("tAg"));
        Assert.Null(m_Screen.getScreenTag("Other"));
    }

    [Fact]
    public void HandlersRegisterOnceAndUnregister()
    {
        var calls = 0;
        ScreenTagChangingHandler changing = name => calls++;
        ScreenTagChangedHandler changed = name => calls += 10;
        m_Screen.RegisterOnScreenTagChanging(changing);
        m_Screen.RegisterOnScreenTagChanging(changing);
        m_Screen.RegisterOnScreenTagChanged(changed);
        m_Screen.RegisterOnScreenTagChanged(changed);

        m_Screen.setScreenTag("Tag", m_Tags[1]);
        // Each handler counts once despite two registrations: 1 from changing plus 10 from changed
        // gives 11.
        Assert.Equal(11, calls);

        m_Screen.UnregisterOnScreenTagChanging(changing);
        m_Screen.UnregisterOnScreenTagChanged(changed);
        m_Screen.setScreenTag("Tag", m_Tags[0]);
        Assert.Equal(11, calls);
    }

    [Fact]
    public void ScreenTagValueResolvesByTheLastSegmentOfTheTagName()
    {
        // `"#Tag.Quality"` resolves through the bound tag's last segment, `T1`, to `"T1.Quality"`.
        // An unknown screen tag or a null reference gives null.
        Assert.Same(SVTags.Find("T1.Quality"), m_Screen.getScreenTagValue("#Tag.Quality"));
        Assert.Same(SVTags.Find("T1"), m_Screen.getScreenTagValue("#Tag"));
        Assert.Null(m_Screen.getScreenTagValue("#Other.Quality"));
        Assert.Null(m_Screen.getScreenTagValue(null));
    }

    [Fact]
    public void SubscriptionsListTheBoundTagsProperties()
    {
        // Both the order of the subscribed properties and their runtime references are asserted.
        Assert.Equal(new[] { "T1.InitialValue", "T1.Description", "T1", "T1.Quality", "T1.RetentiveValue", "T1.OpcAccess" },
            m_Screen.GetScreenTagscaa24176_6756_49f6_a807_1ff61246a3e9().Select(p => p.Name));
        Assert.Equal("T1.Name", m_Screen.GetScreenTags64a4f1dc_6ecf_4ecf_b21a_0a67c9a840f8().Single().Name);
    }

    [Fact]
    public void StartupCallsTheServiceClient()
    {
        var output = new StringWriter();
        var previous = Console.Out;
        // Console output is captured to read the stub service client's line. It is restored in
        // `finally` even if `Startup` throws.
        Console.SetOut(output);
        try
        {
            m_Screen.Startup(null);
        }
        finally
        {
            Console.SetOut(previous);
        }
        Assert.Equal("service client: Startup", output.ToString().Trim());
    }

    [Fact]
    public void DisposeDisposesEveryControlAndSkipsMissingOnes()
    {
        // With `Image1` removed, its lookup returns null. `Dispose` must skip it and still dispose
        // every remaining control.
        m_Document.Objects.Remove("Image1");
        var screen = new ScrSetTagStringDTParameters();
        screen.Document = m_Document;

        screen.Dispose();

        Assert.All(m_Document.Objects.Values, control => Assert.True(((GraphicObject)control).IsDisposed));
    }
}

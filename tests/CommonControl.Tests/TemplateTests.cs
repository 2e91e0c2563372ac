/*
 * Tests check the control library as built, without loading it. They read its metadata with
 * System.Reflection.Metadata and parse Themes/Generic.xaml as plain XML. Setting supplies both
 * file paths from metadata attributes on the test assembly. The theory ties each control's bool
 * properties to their expected images, requires every property to be read in the control's Style,
 * and checks that each bool's True trigger shows its image. The fact checks ThemeInfo and that the
 * compiled generic theme is embedded.
 */
using System.Reflection;
using System.Reflection.Metadata;
using System.Reflection.PortableExecutable;
using System.Resources;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace CommonControl.Tests;

/// <summary>
/// WPF cannot run here, so each control is checked as the build made it: its properties come from
/// the compiled CommonControl.dll, its looks from its Style in Themes/Generic.xaml.
/// </summary>
public class TemplateTests
{
    /// <summary>
    /// Single throws if the key is missing or repeated.
    /// </summary>
    static string Setting(string key) =>
        typeof(TemplateTests).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().Single(a => a.Key == key).Value!;

    static readonly XNamespace Wpf = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";

    // The property a markup value reads: {TemplateBinding X}, {Binding X, ...} or {Binding Path=X, ...}.
    static string? Reads(string? value)
    {
        // Captures only the first word, so "{Binding Path=DoorOpen, Mode=OneWay}" gives DoorOpen;
        // a plain value such as "Red" gives null.
        var m = Regex.Match(value ?? "", @"^\{(?:TemplateBinding|Binding)\s+(?:Path=)?(\w+)");
        return m.Success ? m.Groups[1].Value : null;
    }

    // The control's CLR properties from the compiled dll, each with whether it is a bool.
    static Dictionary<string, bool> Properties(string control)
    {
        using var pe = new PEReader(File.OpenRead(Setting("ControlsDll")));
        var md = pe.GetMetadataReader();
        var type = md.TypeDefinitions.Select(md.GetTypeDefinition)
            .Single(t => md.GetString(t.Namespace) == "CommonControl" && md.GetString(t.Name) == control);
        // Duplicate property names would make ToDictionary throw.
        return type.GetProperties().Select(md.GetPropertyDefinition).ToDictionary(
            p => md.GetString(p.Name),
            p =>
            {
                var sig = md.GetBlobReader(p.Signature);
                // A property signature is a header, then the parameter count, then the type. Only
                // an exact bool reports true; bool? is a generic instance and reports false.
                sig.ReadSignatureHeader();
                sig.ReadCompressedInteger();
                return sig.ReadSignatureTypeCode() == SignatureTypeCode.Boolean;
            });
    }

    [Theory]
    [InlineData("ccArrow", "ArrowValue=RunImage")]
    [InlineData("ccAreaBucket", "")]
    [InlineData("ccBelting", "BeltingMode=BeltingAutoMode_Image DoorOpen=G_T_Image DoorClose=Y_T_Image Sensor=R_T_Image " +
        "Discharging=Discharging_T_Image BeltForward=BeltForward_T_Image BeltReversal=BeltReversal_T_Image")]
    public void TemplateShowsEveryPropertyAndEachBoolsTrueImage(string control, string trueImages)
    {
        // "ArrowValue=RunImage" becomes key ArrowValue, value RunImage; an empty string gives no
        // entries, so that control must have no bool properties.
        var expected = trueImages.Split(' ', StringSplitOptions.RemoveEmptyEntries)
            .Select(p => p.Split('=')).ToDictionary(p => p[0], p => p[1]);
        var properties = Properties(control);
        // Both sides are sorted, so declaration order does not matter.
        Assert.Equal(expected.Keys.Order(), properties.Where(p => p.Value).Select(p => p.Key).Order());

        var style = XDocument.Load(Setting("GenericXaml")).Root!.Elements(Wpf + "Style")
            .Single(s => (string?)s.Attribute("TargetType") == "{x:Type local:" + control + "}");
        // Values that are not bindings add null; OfType at the assertion drops it.
        var used = style.Descendants().Attributes().Select(a => Reads(a.Value)).ToHashSet();
        // Triggers name a property directly rather than through a binding, so they also count as
        // reading it.
        used.UnionWith(style.Descendants(Wpf + "Trigger").Select(t => (string?)t.Attribute("Property")));
        Assert.Empty(properties.Keys.Except(used.OfType<string>()));

        foreach (var (flag, image) in expected)
        {
            // Only Setters directly inside a Trigger whose Value is "True" and that set Source are
            // collected.
            var shown = style.Descendants(Wpf + "Trigger")
                .Where(t => (string?)t.Attribute("Property") == flag && (string?)t.Attribute("Value") == "True")
                .Elements(Wpf + "Setter").Where(s => (string?)s.Attribute("Property") == "Source")
                .Select(s => Reads((string?)s.Attribute("Value")));
            Assert.True(shown.Contains(image), $"{flag} true shows {string.Join(", ", shown)}, not {image}");
        }
    }

    [Fact]
    public void AssemblyPointsWpfAtItsCompiledGenericTheme()
    {
        using var pe = new PEReader(File.OpenRead(Setting("ControlsDll")));
        var md = pe.GetMetadataReader();
        var themeInfo = md.GetAssemblyDefinition().GetCustomAttributes().Select(md.GetCustomAttribute).Single(a =>
        {
            var ctor = md.GetMemberReference((MemberReferenceHandle)a.Constructor);
            return md.GetString(md.GetTypeReference((TypeReferenceHandle)ctor.Parent).Name) == "ThemeInfoAttribute";
        });
        var args = md.GetBlobReader(themeInfo.Value);
        // The attribute blob opens with a 16-bit prolog, followed by the theme-specific location
        // and then the generic location.
        args.ReadUInt16();
        args.ReadInt32();
        Assert.Equal(1, args.ReadInt32()); // generic dictionary: ResourceDictionaryLocation.SourceAssembly

        var resource = md.ManifestResources.Select(md.GetManifestResource)
            .Single(r => md.GetString(r.Name) == "CommonControl.g.resources");
        // Resource offsets are relative to the CLI resources directory, and each resource starts
        // with its int32 length.
        var section = pe.GetSectionData(pe.PEHeaders.CorHeader!.ResourcesDirectory.RelativeVirtualAddress).GetReader();
        section.Offset = (int)resource.Offset;
        var bytes = section.ReadBytes(section.ReadInt32());
        var keys = new List<string>();
        for (var e = new ResourceReader(new MemoryStream(bytes)).GetEnumerator(); e.MoveNext();)
            keys.Add((string)e.Key);
        // The BAML key is lower-case, so the match is exact.
        Assert.Contains("themes/generic.baml", keys);
    }
}

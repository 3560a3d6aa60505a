using System;
using System.IO;
using H0501MT;
using Xunit;

public class modH0501MTTests
{
    private static readonly string Sample = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/H0501MT.xml");

    private static string Print(string path)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        modH0501MT.Main(new[] { path });
        return output.ToString().Replace("\r", "");
    }

    [Fact]
    public void PrintsTheClosingStatementOfTheSample()
    {
        string statement = Print(Sample);

        Assert.StartsWith("ロルヴォリン商事 03-1234-5678 御中\n\n※ ※ ※\n", statement);
        Assert.Contains("1001 (消費税  8%\n(消費税 10% \\80)\n\\300) (小計  8%対象額\n(小計 10%対象額 \\1,000)\n\\3,000) ※は軽減税率対象", statement);
    }

    [Fact]
    public void PrintsNoMarksNorTaxLinesForASingleTaxRate()
    {
        string path = Path.GetTempFileName();
        File.WriteAllText(path, File.ReadAllText(Sample).Replace("X>1<", "X>0<").Replace("YO>1<", "YO>2<"));

        string statement = Print(path);

        Assert.Contains("03-1234-5678 様", statement);
        Assert.DoesNotContain("※", statement);
        Assert.DoesNotContain("消費税", statement);
    }
}

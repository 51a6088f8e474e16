/*
 * xUnit tests for ConfigInfo's two static settings and setting.xml in the application startup
 * folder: saving writes both values as elements under root, loading parses them back, and load
 * failures throw.
 */
using System;
using System.IO;
using System.Windows.Forms;
using SYDEVIA;
using Xunit;

public class ConfigInfoTests
{
    static readonly string Setting = Path.Combine(Application.StartupPath, "setting.xml");

    [Fact]
    public void SaveWritesBothValues()
    {
        ConfigInfo._Timer = 600000;
        ConfigInfo._backupDeleteIntevar = 30;
        ConfigInfo.saveSettings();
        // Spaces and line breaks are stripped, so the check ignores how the XML is indented.
        Assert.Contains("<root><timer>600000</timer><backupDeleteIntevar>30</backupDeleteIntevar></root>",
            File.ReadAllText(Setting).Replace(" ", "").Replace("\n", "").Replace("\r", ""));
    }

    /// <summary>
    /// Writes a settings file with the given timer text and a fixed interval of 7.
    /// </summary>
    static void Write(string timer) =>
        File.WriteAllText(Setting, "<root><timer>" + timer + "</timer><backupDeleteIntevar>7</backupDeleteIntevar></root>");

    [Fact]
    public void LoadReadsBothValues()
    {
        Write("900000");
        ConfigInfo.LoadSettings();
        Assert.Equal(900000, ConfigInfo._Timer);
        Assert.Equal(7, ConfigInfo._backupDeleteIntevar);
    }

    [Fact]
    public void LoadErrors()
    {
        ConfigInfo._Timer = 5;
        ConfigInfo._backupDeleteIntevar = 6;
        File.Delete(Setting);
        Assert.Throws<FileNotFoundException>(() => ConfigInfo.LoadSettings());
        // A missing file leaves the earlier values untouched.
        Assert.Equal(5, ConfigInfo._Timer);
        Assert.Equal(6, ConfigInfo._backupDeleteIntevar);
        Write("soon");
        Assert.Throws<FormatException>(() => ConfigInfo.LoadSettings());
    }
}

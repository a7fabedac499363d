/*
 * These tests read ini settings from temporary files through KPrivateProfile and through
 * GetPrivateProfileString. The profile is a 32-byte block whose start is built as the KString
 * path, and every lookup uses the KLTP section.
 */
using System;
using System.IO;
using Xunit;

public unsafe class ProfileTests
{
    static string WriteSettings(string text)
    {
        // A fresh GUID in the name keeps each test's file separate.
        string file = Path.Combine(Path.GetTempPath(), "profile-" + Guid.NewGuid().ToString("N") + ".ini");
        File.WriteAllText(file, text);
        return file;
    }

    static altatro.KPrivateProfile* NewProfile(string file)
    {
        var profile = (altatro.KPrivateProfile*)Module1.@new(32u);
        fixed (char* path = file)
            Module1.ConstructKString((altatro.KString*)profile, path);
        return profile;
    }

    static int ReadInt(altatro.KPrivateProfile* profile, string key, int nDefault)
    {
        fixed (char* section = "KLTP")
        fixed (char* name = key)
            return Module1.ReadProfileInt(profile, section, name, nDefault);
    }

    static string ReadString(string file, string key)
    {
        char* buffer = (char*)Module1.@new(64u);
        fixed (char* section = "KLTP")
        fixed (char* name = key)
        fixed (char* fallback = "none")
        fixed (char* path = file)
            Module1.GetPrivateProfileString(section, name, fallback, buffer, 32u, path);
        string value = new string(buffer);
        Module1.delete(buffer);
        return value;
    }

    [Fact]
    public void SettingsAreReadFromTheProfileFile()
    {
        // The spaces around '=' in "Host = localhost" are trimmed from the value.
        string file = WriteSettings("[KLTP]\nHost = localhost\nPort=1234\n");
        altatro.KPrivateProfile* profile = NewProfile(file);
        Assert.Equal(1234, ReadInt(profile, "Port", 0));
        Assert.Equal(30, ReadInt(profile, "Timeout", 30));
        Assert.Equal("localhost", ReadString(file, "Host"));
        Assert.Equal("none", ReadString(file, "Mode"));
        Module1.DestroyPrivateProfile(profile);
        Module1.delete(profile);
        File.Delete(file);
    }

    [Fact]
    public void AMissingFileGivesTheDefaultsAndAValueWithoutDigitsGivesZero()
    {
        string missing = Path.Combine(Path.GetTempPath(), "missing-" + Guid.NewGuid().ToString("N") + ".ini");
        // With no file, both readers answer the defaults they were given.
        Assert.Equal(7, ReadInt(NewProfile(missing), "Port", 7));
        Assert.Equal("none", ReadString(missing, "Host"));

        // The comment line is skipped, and the section and key match regardless of case. A value
        // without digits reads as 0, not the default, even through a backslash path.
        string file = WriteSettings("; settings\n[kltp]\nPort=abc\n");
        altatro.KPrivateProfile* profile = NewProfile(file.Replace('/', '\\'));
        Assert.Equal(0, ReadInt(profile, "port", 7));
        Module1.DestroyPrivateProfile(profile);
        Module1.delete(profile);
        File.Delete(file);
    }
}

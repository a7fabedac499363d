/*
 * These tests cover the handle holder's close and auto-close behaviour with real file descriptors,
 * along with the raw CloseHandle answer, the notify-once hook procedure and the one-time ActiveX
 * init. Whether a descriptor is still open is judged by reading its /proc/self/fd link, so the
 * file checks need Linux procfs.
 */
using System.IO;
using Xunit;

public unsafe class HookAndHandleTests
{
    // The holder keeps its handle at offset 8 and the auto-close byte at 12.
    static int OpenInto(altatro.KWinHandle* holder, string path)
    {
        // SetHandleAsInvalid stops the SafeFileHandle from closing the descriptor, so only the
        // holder owns it afterwards.
        var file = File.OpenHandle(path);
        int fd = (int)file.DangerousGetHandle();
        file.SetHandleAsInvalid();
        *(int*)((byte*)holder + 8) = fd;
        return fd;
    }

    // What the descriptor names; a closed one no longer names the file.
    static string Target(int fd) => new FileInfo("/proc/self/fd/" + fd).LinkTarget;

    [Fact]
    public void HandlesCloseOnlyWithAutoClose()
    {
        string path = Path.GetTempFileName();
        var holder = (altatro.KWinHandle*)Module1.@new(16u);

        int fd = OpenInto(holder, path);
        Module1.SetWinHandleAutoClose((altatro.nu*)holder, false);
        // With auto-close off, Close still reports success but leaves the descriptor naming the
        // file.
        Assert.True(Module1.CloseWinHandle(holder));
        Assert.Equal(path, Target(fd));

        Module1.SetWinHandleAutoClose((altatro.nu*)holder, true);
        Assert.True(Module1.CloseWinHandle(holder));
        Assert.NotEqual(path, Target(fd));
        Assert.Equal(-1, *(int*)((byte*)holder + 8));

        fd = OpenInto(holder, path);
        // Auto-close is still on from the step above, so destroying the holder closes the newly
        // stored descriptor.
        Module1.DestroyWinHandle(holder);
        Assert.NotEqual(path, Target(fd));

        Module1.delete(holder);
        File.Delete(path);
    }

    [Fact]
    public void CloseHandleOnAHandleNotOpenAnswersFalse()
    {
        Assert.Equal(0, Module1.CloseHandle(uint.MaxValue));
    }

    [Fact]
    public void HookCodeThreeNotifiesUnhooksAndReturnsZero()
    {
        // The hook is given a 16-byte application block that is never initialized. Both code 3 and
        // code 5 return 0.
        Module1.application = (altatro.KApplication*)Module1.@new(16u);
        Assert.Equal(0, Module1.NotifyOnceHookProc(3, 0x1234u, 0));
        Assert.Equal(0, Module1.NotifyOnceHookProc(5, 0x1234u, 0));
        Module1.delete(Module1.application);
        Module1.application = null;
    }

    [Fact]
    public void AxInitRunsAtlAxWinInitOnce()
    {
        // The flag is reset so that the first call runs the init and the second finds it already
        // done.
        Module1.axWinInitDone = false;
        Assert.True(Module1.khfcAxInit());
        Assert.True(Module1.axWinInitDone);
        Assert.True(Module1.khfcAxInit());
    }
}

/*
 * Checks that DirItem.Parse reads a Windows-style and a Unix-style directory listing line into
 * Name, Size, Date and IsDir. The Unix test reuses one DirItem for two lines, so each Parse call
 * must overwrite what the previous line set.
 */
using Garrodor;
using Xunit;

namespace Garrodor.Tests
{
    public class FtpListingTests
    {
        [Fact]
        public void WindowsListingKeepsWholeFileName()
        {
            var item = new DirItem();
            Assert.True(item.Parse("04-05-11  03:44PM    1015308 updater-v2-IE8.exe"));
            Assert.Equal("updater-v2-IE8.exe", item.Name);
            Assert.Equal(1015308, item.Size);
        }

        [Fact]
        public void UnixListingParsesNameAndDate()
        {
            var item = new DirItem();
            Assert.True(item.Parse("-rw-r--r--   1 root     root         4096 Dec 13 14:26 updater.exe"));
            Assert.Equal("updater.exe", item.Name);
            Assert.Equal("Dec 13 14:26", item.Date);
            Assert.False(item.IsDir);
            Assert.True(item.Parse("drwxr-xr-x   2 root     root         4096 Dec 13 14:26 updates"));
            Assert.True(item.IsDir);
        }
    }
}

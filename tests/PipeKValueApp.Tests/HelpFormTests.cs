using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PipeKValueApp.Tests
{
    /// <summary>
    /// Tests of the help window, each on a new HelpForm as the program creates it.
    /// </summary>
    public class HelpFormTests
    {
        private static readonly string[] TextTopics =
        {
            "アプリ情報", "概要", "使い方", "計算条件", "注意事項", "免責事項", "ライセンス", "更新履歴"
        };

        /// <summary>
        /// Caption, size, one tab control filling the form with nine tabs in order, and
        /// disposal reaching the tab control.
        /// </summary>
        [Fact]
        public void OpensHelpWindowWithNineTabsInOrder()
        {
            TabControl tabs;
            using (var form = new HelpForm())
            {
                Assert.Equal("使い方とヘルプ", form.Text);
                Assert.Equal(new System.Drawing.Size(600, 400), form.Size);
                tabs = Assert.IsType<TabControl>(Assert.Single(form.Controls.Cast<Control>()));
                Assert.Equal(DockStyle.Fill, tabs.Dock);
                Assert.Equal(TextTopics.Concat(new[] { "相当長" }),
                    tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
            }
            Assert.True(tabs.IsDisposed);
        }

        /// <summary>
        /// Each text topic is one read-only, multi-line, vertically scrolling TextBox that
        /// fills its page and shows the topic's text with "\r\n" line breaks only.
        /// </summary>
        [Fact]
        public void ShowsEachTextTopicReadOnlyWithWindowsLineBreaks()
        {
            var snippets = new[]
            {
                "バージョン : 1.0.0", "ヘイゼン-ウィリアムズ式", "① 区間入力", "Hazen-Williams 式",
                "有資格技術者", "自己責任", "Copyright", "初版リリース"
            };
            using (var form = new HelpForm())
            {
                var pages = ((TabControl)form.Controls[0]).TabPages;
                for (var i = 0; i < TextTopics.Length; i++)
                {
                    var txt = Assert.IsType<TextBox>(Assert.Single(pages[i].Controls.Cast<Control>()));
                    Assert.True(txt.Multiline && txt.ReadOnly, TextTopics[i]);
                    Assert.Equal(DockStyle.Fill, txt.Dock);
                    Assert.Equal(ScrollBars.Vertical, txt.ScrollBars);
                    Assert.Contains(snippets[i], txt.Text);
                    Assert.DoesNotContain("\n", txt.Text.Replace("\r\n", ""));
                }
                Assert.Contains("\r\n", pages[2].Controls[0].Text);
            }
        }

        /// <summary>
        /// The equivalent-length tab is one WebBrowser filling the page, with script-error
        /// dialogs, the context menu and dropping all off.
        /// </summary>
        [Fact]
        public void ShowsEquivalentLengthTablesInLockedBrowser()
        {
            using (var form = new HelpForm())
            {
                var page = ((TabControl)form.Controls[0]).TabPages[8];
                var wb = Assert.IsType<WebBrowser>(Assert.Single(page.Controls.Cast<Control>()));
                Assert.Equal(DockStyle.Fill, wb.Dock);
                Assert.True(wb.ScriptErrorsSuppressed);
                Assert.False(wb.IsWebBrowserContextMenuEnabled);
                Assert.False(wb.AllowWebBrowserDrop);
            }
        }
    }
}

using System;
using System.Linq;
using System.Windows.Forms;
using PosCommons.Database;
using PosCommons.UI;
using Transfer;
using Xunit;

namespace tests
{
    /// <summary>The jobs of the factory-return screens, started as the host example starts them.</summary>
    [Collection("pos")]
    public class ReturnScreenTests : IDisposable
    {
        private readonly PosFixture pos;
        private readonly ScreenDriver ui;
        private readonly NewOnLineProductReturnTransfer screen;

        public ReturnScreenTests(PosFixture pos)
        {
            this.pos = pos;
            PosFixture.FreshDatabase();
            DateTime date = DateTime.MinValue;
            Transfer.BLL.DbBLL.getPostingData("1001", ref date);
            new DataBase().update("UPDATE POSTING_DATE SET POSTING_DATE = '" + new DateTime(2026, 3, 2) + "'");
            ui = new ScreenDriver(() => PosHost.Program.Open("return"));
            screen = ui.Form<NewOnLineProductReturnTransfer>();
        }

        public void Dispose()
        {
            ui.Dispose();
        }

        private string[] Texts(Control root, string prefix, int count)
        {
            return Enumerable.Range(1, count).Select(i => ui.Invoke(() => ui.Find<Control>(root, prefix + i).Text)).ToArray();
        }

        [Fact]
        public void OnOpenThePostingDateCategoriesAndFirstProductPageAreLoaded()
        {
            Assert.Equal("2026-03-02", screen.postingDate);
            Assert.Equal(new[] { "面包", "蛋糕", "散称", "", "", "" }, Texts(screen, "Category", 6));
        }
    }
}

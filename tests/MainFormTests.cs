using System.Data;
using System.Windows.Forms;
using Xunit;

public class MainFormTests
{
    [Fact]
    public void StartsWithTheStandardsAndTheFirstAngle()
    {
        using (var app = new Running())
        {
            Assert.Equal(15, app.On(() => app.Control<ComboBox>("__main_combo1").Items.Count));
            Assert.Equal("Уголок равнополочный по ГОСТ 8509-93", app.Text("__main_combo1"));
            Assert.Equal("20x3", app.Text("__main_combo2"));
            Assert.Equal("b (мм)", app.On(() => app.Program.GetType().Name == "b4p" ? (string)app.Control<Dbasic.EnhancedControls.CEnhancedTable>("__main_table2").GetCell("Параметр", 0, true) : ""));
            Assert.False(app.ErrorBoxOpen());
        }
    }
}

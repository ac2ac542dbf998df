/*
 * Tests drive the PocketProfile program through its main window and its About form as a user
 * would. Each test starts a fresh copy of the program with Running and reaches controls by their
 * field names on the program's own thread. The tests then assert on the text, item lists, table
 * rows and visibility that the program shows. The About theory writes and then removes a registry
 * value around its run. Disposing Running answers any box still open and waits for the program's
 * thread to end.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dbasic.EnhancedControls;
using Microsoft.Win32;
using Xunit;

// The main window (form1) and "О программе" (form2), driven as a user would.
public class MainFormTests
{
    /// <summary>
    /// Reads the DataTable behind a CEnhancedTable field without marshalling, so callers wrap it in
    /// app.On, as Parameter and the table1 checks do.
    /// </summary>
    static DataTable Table(Running app, string table)
    {
        return app.Control<CEnhancedTable>(table).dataTable;
    }

    // The (parameter, value) pairs that __main_table2 shows.
    static string Parameter(Running app, string name)
    {
        // Column 0 holds the parameter name and column 1 its value; First throws if no row has
        // that name, which fails the test rather than returning null.
        return app.On(() => Table(app, "__main_table2").Rows.Cast<DataRow>().First(r => (string)r[0] == name)[1].ToString());
    }

    /// <summary>
    /// Visibility is read on the program's thread through On, as every other control access here
    /// is.
    /// </summary>
    static bool Visible(Running app, string control)
    {
        return app.On(() => app.Control<Control>(control).Visible);
    }

    [Fact]
    public void StartsWithTheStandardsAndTheFirstAngle()
    {
        using (var app = new Running())
        {
            // Fifteen standards are expected, and EveryStandardHasItsTable walks exactly indexes 0
            // to 14.
            Assert.Equal(15, app.On(() => app.Control<ComboBox>("__main_combo1").Items.Count));
            Assert.Equal("Уголок равнополочный по ГОСТ 8509-93", app.Text("__main_combo1"));
            Assert.Equal("20x3", app.Text("__main_combo2"));
            Assert.Equal("Уголок равнополочный\r\nпо ГОСТ 8509-93", app.Text("__main_label1"));
            Assert.Equal("20", Parameter(app, "b (мм)"));
            Assert.Equal("0.4", Parameter(app, "Jy=Jz (см^4)"));
            // ErrorBoxOpen looks for a visible form captioned "Basic4ppc", the caption that the
            // error test also waits for.
            Assert.False(app.ErrorBoxOpen());
        }
    }

    [Fact]
    public void ChoosingAStandardListsItsProfilesAndShowsTheFirst()
    {
        using (var app = new Running())
        {
            // Setting SelectedIndex inside Do raises the program's change handler on its thread,
            // so the asserts below already see the profiles refreshed for standard 5.
            app.Select("__main_combo1", 5);
            Assert.Equal(new[] { "10", "12", "14", "16", "18", "20" }, app.On(() => app.Control<ComboBox>("__main_combo2").Items.Cast<string>().ToArray()));
            Assert.Equal("10", app.Text("__main_combo2"));
            Assert.Equal("100", Parameter(app, "h (мм)"));
            Assert.Equal("Двутавp с уклоном полок\r\nпо ГОСТ 8239-89", app.Text("__main_label1"));
        }
    }

    [Fact]
    public void EveryStandardHasItsTable()
    {
        using (var app = new Running())
        {
            // For each standard, the profile list must have at least five entries and an area
            // value, and text2 must repeat the P row of the parameter table.
            for (int i = 0; i < 15; i++)
            {
                app.Select("__main_combo1", i);
                Assert.True(app.On(() => app.Control<ComboBox>("__main_combo2").Items.Count) >= 5);
                Assert.NotEqual("", Parameter(app, "A (см^2)"));
                Assert.Equal(Parameter(app, "P (кг/м)"), app.Text("__main_text2"));
                Assert.False(app.ErrorBoxOpen());
            }
        }
    }

    [Fact]
    public void TheStandardButtonsStepAndStopAtTheEnds()
    {
        using (var app = new Running())
        {
            // button5 steps back through the standards and button2 steps forward; at index 0 a
            // step back stays at 0, and at index 14 a step forward stays at 14.
            app.Click("__main_button5");
            Assert.Equal(0, app.On(() => app.Control<ComboBox>("__main_combo1").SelectedIndex));
            app.Click("__main_button2");
            Assert.Equal("Уголок неравнополочный по ГОСТ 8510-86*", app.Text("__main_combo1"));
            Assert.Equal("25x16x3", app.Text("__main_combo2"));
            app.Select("__main_combo1", 14);
            app.Click("__main_button2");
            Assert.Equal(14, app.On(() => app.Control<ComboBox>("__main_combo1").SelectedIndex));
            app.Click("__main_button5");
            Assert.Equal(13, app.On(() => app.Control<ComboBox>("__main_combo1").SelectedIndex));
        }
    }

    [Fact]
    public void ChoosingAProfileShowsItsParametersAndMass()
    {
        using (var app = new Running())
        {
            // Selecting by item text needs an item equal to "25x4" in combo2; the area and the
            // mass in text2 then follow from that profile.
            app.Select("__main_combo2", "25x4");
            Assert.Equal("1.86", Parameter(app, "A (см^2)"));
            Assert.Equal("1.46", app.Text("__main_text2"));
        }
    }

    [Fact]
    public void TheProfileButtonsStepAndStopAtTheEnds()
    {
        using (var app = new Running())
        {
            // button6 and button7 are the back and forward steps for profiles, and 20x3 is the
            // first profile of the first standard, so stepping back leaves it in place.
            app.Click("__main_button6");
            Assert.Equal("20x3", app.Text("__main_combo2"));
            app.Click("__main_button7");
            Assert.Equal("20x4", app.Text("__main_combo2"));
            Assert.Equal("1.46", Parameter(app, "A (см^2)"));
            // 50x5 is taken as the last profile of the first standard, so a forward step keeps it
            // and a back step gives 50x4.
            app.Select("__main_combo2", "50x5");
            app.Click("__main_button7");
            Assert.Equal("50x5", app.Text("__main_combo2"));
            app.Click("__main_button6");
            Assert.Equal("50x4", app.Text("__main_combo2"));
        }
    }

    [Fact]
    public void TheWholeTableShowsEveryProfile()
    {
        using (var app = new Running())
        {
            // button1 swaps the one-profile table2 and the profile combo for table1, which has one
            // row per profile of the standard (18 here); its first column, headed "№", holds the
            // profile name.
            app.Click("__main_button1");
            Assert.True(Visible(app, "__main_table1"));
            Assert.False(Visible(app, "__main_table2"));
            Assert.False(Visible(app, "__main_combo2"));
            Assert.Equal(18, app.On(() => Table(app, "__main_table1").Rows.Count));
            Assert.Equal(new[] { "№", "b (мм)", "t (мм)", "A (см^2)", "P (кг/м)", "Jy=Jz (см^4)", "yo (мм)" },
                app.On(() => Table(app, "__main_table1").Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray()));
            Assert.Equal("20x3", app.On(() => Table(app, "__main_table1").Rows[0][0]));
        }
    }

    [Fact]
    public void TheDrawingAndCaptionTakeThePlaceOfTheTableAndComeBack()
    {
        using (var app = new Running())
        {
            // button4 replaces the table and combo with the drawing and caption, and button3 puts
            // them back.
            app.Click("__main_button4");
            Assert.True(Visible(app, "__main_image1"));
            Assert.True(Visible(app, "__main_label1"));
            Assert.False(Visible(app, "__main_table2"));
            Assert.False(Visible(app, "__main_combo2"));
            app.Click("__main_button3");
            Assert.True(Visible(app, "__main_table2"));
            Assert.True(Visible(app, "__main_combo2"));
            Assert.False(Visible(app, "__main_image1"));
        }
    }

    /// <summary>
    /// The first case gives 0.89 kg and 26.7 per element for a length of 1000 and a count of 1; for
    /// a count of 3 the totals are 3 × 0.89 = 2.67 and 3 × 26.7 = 80.1. Text for the length, a zero
    /// length, or a count that is not a number all give a single space and no error box.
    /// </summary>
    [Theory]
    [InlineData("1000", "1", "Масса одного элемента - 0.89 кг.\r\nСтоимость - 26.7 руб./элемент")]
    [InlineData("1000", "3", "Масса одного элемента - 0.89 кг.\r\nМасса  всех  элементов - 2.67 кг.\r\nСтоимость - 26.7 руб./элемент\r\nОбщая стоимость - 80.1 руб.")]
    [InlineData("abc", "1", " ")]
    [InlineData("0", "1", " ")]
    [InlineData("1000", "x", " ")]
    public void TheCalculatorGivesMassAndCostOrABlankResult(string length, string count, string expected)
    {
        using (var app = new Running())
        {
            // button22 opens the calculator; imagebutton9 is its compute button.
            app.Click("__main_button22");
            Assert.True(Visible(app, "__main_imagebutton9"));
            app.Type("__main_text3", length);
            app.Type("__main_text4", count);
            app.Click("__main_imagebutton9");
            Assert.Equal(expected, app.Text("__main_label10"));
            Assert.False(app.ErrorBoxOpen());
        }
    }

    [Fact]
    public void ChoosingAnotherProfileRecomputesTheMass()
    {
        using (var app = new Running())
        {
            // No compute click follows: changing the profile alone refills label10, here for a
            // length of 2000 and the default count.
            app.Click("__main_button22");
            app.Type("__main_text3", "2000");
            app.Select("__main_combo2", "20x4");
            Assert.Equal("Масса одного элемента - 2.3 кг.\r\nСтоимость - 69 руб./элемент", app.Text("__main_label10"));
        }
    }

    [Fact]
    public void ForBarTheCalculatorAddsTheTotalArea()
    {
        using (var app = new Running())
        {
            // With the last standard chosen and a count of 2, the result gains a total-area line
            // at its end.
            app.Select("__main_combo1", 14);
            app.Click("__main_button22");
            app.Type("__main_text4", "2");
            app.Click("__main_imagebutton9");
            Assert.EndsWith("\r\n Общая площадь - 0.566 кв.см.", app.Text("__main_label10"));
        }
    }

    [Theory]
    [InlineData(null, "User: ", "DeviceID: 49172")]
    [InlineData("Ivan", "User: Ivan", "DeviceID: 67753")]
    public void AboutShowsTheOwnerAndTheDeviceNumber(string owner, string user, string device)
    {
        // The owner name is set or removed before the program starts; DeleteValue with false does
        // not throw when the value is absent, and the finally block removes it again for later
        // tests. The device number shown differs between the two owner cases.
        using (RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("ControlPanel\\Owner"))
        {
            if (owner == null) key.DeleteValue("Name", false);
            else key.SetValue("Name", owner);
        }
        try
        {
            using (var app = new Running())
            {
                app.Click("__main_button8");
                Assert.True(app.On(() => app.Control<Form>("__main_form2").Visible));
                Assert.Equal(user, app.Text("__main_label4"));
                Assert.Equal(device, app.Text("__main_label13"));
            }
        }
        finally
        {
            using (RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("ControlPanel\\Owner")) key.DeleteValue("Name", false);
        }
    }

    [Theory]
    [InlineData("__main_buttonok")]
    [InlineData("__main_buttonok2")]
    public void AboutButtonsShowThePictureAndAboutAgainShowsThem(string button)
    {
        using (var app = new Running())
        {
            // Either About button hides both buttons and shows image40, and opening About again
            // restores the buttons and hides the picture.
            app.Click("__main_button8");
            app.Click(button);
            Assert.False(Visible(app, "__main_buttonok"));
            Assert.False(Visible(app, "__main_buttonok2"));
            Assert.True(Visible(app, "__main_image40"));
            app.Click("__main_button8");
            Assert.True(Visible(app, "__main_buttonok"));
            Assert.True(Visible(app, "__main_buttonok2"));
            Assert.False(Visible(app, "__main_image40"));
        }
    }

    [Fact]
    public void AnErrorOpensABoxWhereYesGoesOnAndNoEndsTheProgram()
    {
        using (var app = new Running())
        {
            // "abc" in text14 makes the compute sub raise an error. ClickToBox posts the click
            // without waiting, because the box blocks the program's thread until it is answered.
            // Yes lets the program go on with its state kept; No ends its thread and sets
            // quitFlag.
            app.Click("__main_button22");
            app.Type("__main_text14", "abc");
            Form box = app.ClickToBox("__main_imagebutton9", "Basic4ppc");
            Running.Answer(box, "Yes");
            Assert.False(app.Ended(1000));
            Assert.Equal("20x3", app.Text("__main_combo2"));
            box = app.ClickToBox("__main_imagebutton9", "Basic4ppc");
            Running.Answer(box, "No");
            Assert.True(app.Ended());
            Assert.True(app.Program.quitFlag);
        }
    }

    [Fact]
    public void ClosingTheMainWindowEndsTheProgram()
    {
        using (var app = new Running())
        {
            // Closing the main window on the program's thread ends the program, sets quitFlag and
            // empties htControls.
            app.Do(app.Main.Close);
            Assert.True(app.Ended());
            Assert.True(app.Program.quitFlag);
            Assert.Empty(app.Program.htControls);
        }
    }
}

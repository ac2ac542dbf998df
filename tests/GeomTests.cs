/*
 * Drives the running program through the GEOM form and checks the text that __main_button400_click
 * writes to __main_text13, with one theory per category chosen in __main_combo3. Compute opens a
 * fresh Running app for each case, picks the category and section, and types or selects the
 * inputs. It then presses the button and returns the result with its line breaks turned into "; ",
 * so each expected string is a single line. Further tests check that bad input gives the blank
 * result, that closing the form hides it and resets its choices, and which rolled sizes the combos
 * offer.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The GEOM form (form3): opened from the main form's panel, one section per theory row, with
// figures worked out by hand for that geometry (shared/GEOM.md). The first input (text5) is not
// typed: the demo leaves it at 10.
public class GeomTests
{
    static void Open(Running app)
    {
        // Clicks __main_imagebutton11 and answers "OK" to the box that ClickToBox returns for
        // "GEOM".
        Running.Answer(app.ClickToBox("__main_imagebutton11", "GEOM"), "OK");
    }

    // Chooses the section, types the inputs ("text6=8;combo8=…"), presses "Go" and reads __main_text13.
    static string Compute(string category, string section, string inputs)
    {
        // A new app is created for each call and disposed at its end, so no choice from an earlier
        // case carries over.
        using (var app = new Running())
        {
            Open(app);
            app.Select("__main_combo3", category);
            app.Select("__main_combo4", section);
            // RemoveEmptyEntries lets "" mean no inputs. Each entry names a control without its
            // "__main_" prefix.
            foreach (string input in inputs.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Splitting on '=' keeps an empty value after "text7=", which types an empty box.
                // A name starting with "combo" is chosen from its list instead of typed.
                string[] pair = input.Split('=');
                if (pair[0].StartsWith("combo")) app.Select("__main_" + pair[0], pair[1]);
                else app.Type("__main_" + pair[0], pair[1]);
            }
            app.Click("__main_button400");
            // The result is read only when no error box is open after the click.
            Assert.False(app.ErrorBoxOpen());
            // The handler joins its lines with "\r\n".
            return app.Text("__main_text13").Replace("\r\n", "; ");
        }
    }

    static void Computes(string category, string section, string inputs, string expected)
    {
        Assert.Equal(expected, Compute(category, section, inputs));
    }

    /// <summary>
    /// All figures use text5 = 10. The circle gives A = π·10²/4 = 78.54 and W = 490.87/5 = 98.17.
    /// Among these rows, only the rectangle, the rotated rectangle and the square on a corner show
    /// Jk and Wk, the cases that set torsion.
    /// </summary>
    [Theory]
    [InlineData("Круг", "", "A = 78.54 см^2; Jy = 490.87 см^4; Jz = 490.87 см^4; Wy = 98.17 см^3; Wz = 98.17 см^3; iy = 2.5 см; iz = 2.5 см")]
    [InlineData("Труба", "text6=8", "A = 28.27 см^2; Jy = 289.81 см^4; Jz = 289.81 см^4; Wy = 57.96 см^3; Wz = 57.96 см^3; iy = 3.2 см; iz = 3.2 см")]
    [InlineData("Эллипс", "text6=3", "A = 94.25 см^2; Jy = 212.06 см^4; Jz = 2356.19 см^4; Wy = 70.69 см^3; Wz = 235.62 см^3; iy = 1.5 см; iz = 5 см")]
    [InlineData("Прямоугольник", "text6=4", "A = 40 см^2; Jy = 53.33 см^4; Jz = 333.33 см^4; Wy = 26.67 см^3; Wz = 66.67 см^3; iy = 1.15 см; iz = 2.89 см; Jk = 159.63 см^4; Wk = 41.41 см^3")]
    [InlineData("Прямоуг. полый", "text6=20;text7=8;text8=16", "A = 72 см^2; Jy = 3936 см^4; Jz = 984 см^4; Wy = 393.6 см^3; Wz = 196.8 см^3; iy = 7.39 см; iz = 3.7 см")]
    [InlineData("Прямоуг. повернутый", "text6=4;text7=30", "A = 40 см^2; Jy = 123.33 см^4; Jz = 263.33 см^4; Wy = 29.14 см^3; Wz = 49.4 см^3; iy = 1.76 см; iz = 2.57 см; Jk = 159.63 см^4; Wk = 41.41 см^3")]
    [InlineData("Треугольник равн.", "text6=9", "A = 45 см^2; Jy = 202.5 см^4; Jz = 187.5 см^4; Wy = 33.75 см^3; Wz = 37.5 см^3; iy = 2.12 см; iz = 2.04 см; zc = 3 см")]
    [InlineData("Треугольник прям.", "text6=9", "A = 45 см^2; Jy = 202.5 см^4; Jz = 250 см^4; Wy = 33.75 см^3; Wz = 37.5 см^3; iy = 2.12 см; iz = 2.36 см; zc = 3 см; yc = 3.33 см")]
    [InlineData("Квадрат на ребро", "", "A = 100 см^2; Jy = 833.33 см^4; Jz = 833.33 см^4; Wy = 117.85 см^3; Wz = 117.85 см^3; iy = 2.89 см; iz = 2.89 см; Jk = 1404 см^4; Wk = 208 см^3")]
    [InlineData("Ромб", "text6=8;text7=6;text8=4", "A = 28 см^2; Jy = 98.67 см^4; Jz = 148.67 см^4; Wy = 24.67 см^3; Wz = 29.73 см^3; iy = 1.88 см; iz = 2.3 см")]
    [InlineData("Трапеция", "text6=6;text7=8", "A = 64 см^2; Jy = 334.22 см^4; Jz = 362.67 см^4; Wy = 77.13 см^3; Wz = 72.53 см^3; iy = 2.29 см; iz = 2.38 см; zc = 3.67 см")]
    [InlineData("Шестиугольник прав.", "", "A = 259.81 см^2; Jy = 5412.66 см^4; Jz = 5412.66 см^4; Wy = 625 см^3; Wz = 541.27 см^3; iy = 4.56 см; iz = 4.56 см")]
    [InlineData("Восьмиугольник прав.", "", "A = 282.84 см^2; Jy = 6380.71 см^4; Jz = 6380.71 см^4; Wy = 690.64 см^3; Wz = 690.64 см^3; iy = 4.75 см; iz = 4.75 см")]
    public void SimpleSections(string section, string inputs, string expected) { Computes("Простые сечения", section, inputs, expected); }

    /// <summary>
    /// The Тавр row with 10, 10, 1, 2 builds a 10 by 2 flange at z = 9 and a 1 by 8 web at z = 4,
    /// giving A = 28 and zc = 212/28 = 7.57.
    /// </summary>
    [Theory]
    [InlineData("Крестовина", "text6=16;text7=2;text8=3", "A = 56 см^2; Jy = 700.67 см^4; Jz = 258.67 см^4; Wy = 87.58 см^3; Wz = 51.73 см^3; iy = 3.54 см; iz = 2.15 см")]
    [InlineData("Двутавр симм.", "text6=20;text7=1;text8=18", "A = 38 см^2; Jy = 2292.67 см^4; Jz = 168.17 см^4; Wy = 229.27 см^3; Wz = 33.63 см^3; iy = 7.77 см; iz = 2.1 см")]
    [InlineData("Двутавр несимм.", "text6=8;text7=20;text8=1;text9=1.5;text10=1", "A = 40.5 см^2; Jy = 2372.49 см^4; Jz = 169.12 см^4; Wy = 207.36 см^3; Wz = 33.83 см^3; iy = 7.65 см; iz = 2.04 см; zc = 11.44 см")]
    [InlineData("Тавр", "text6=10;text7=1;text8=2", "A = 28 см^2; Jy = 192.19 см^4; Jz = 167.33 см^4; Wy = 25.38 см^3; Wz = 33.47 см^3; iy = 2.62 см; iz = 2.44 см; zc = 7.57 см")]
    [InlineData("Швеллер симм.", "text6=20;text7=9;text8=17", "A = 47 см^2; Jy = 2981.92 см^4; Jz = 471.15 см^4; Wy = 298.19 см^3; Wz = 71.09 см^3; iy = 7.97 см; iz = 3.17 см; yc = 3.37 см")]
    [InlineData("Уголок равнобокий", "text6=1", "A = 19 см^2; Jy = 180 см^4; Jz = 180 см^4; Wy = 25.24 см^3; Wz = 25.24 см^3; iy = 3.08 см; iz = 3.08 см; zc = 2.87 см; yc = 2.87 см")]
    [InlineData("Уголок неравн.", "text6=12;text7=9;text8=11", "A = 21 см^2; Jy = 300.32 см^4; Jz = 190.32 см^4; Wy = 35.94 см^3; Wz = 25.87 см^3; iy = 3.78 см; iz = 3.01 см; zc = 3.64 см; yc = 2.64 см")]
    [InlineData("Z-образное", "text6=20;text7=6;text8=1", "A = 34 см^2; Jy = 1888.86 см^4; Jz = 316.36 см^4; Wy = 169.9 см^3; Wz = 36.71 см^3; iy = 7.45 см; iz = 3.05 см; zc = 11.12 см; yc = 6.38 см")]
    public void ComplexSections(string section, string inputs, string expected) { Computes("Сложные сечения", section, inputs, expected); }

    /// <summary>
    /// Angles are in degrees. Полукольцо takes diameters, so 10 and 6 become radii 5 and 3, and A =
    /// π(25 − 9)/2 = 25.13.
    /// </summary>
    [Theory]
    [InlineData("Полукруг", "", "A = 39.27 см^2; Jy = 68.6 см^4; Jz = 245.44 см^4; Wy = 23.84 см^3; Wz = 49.09 см^3; iy = 1.32 см; iz = 2.5 см; zc = 2.12 см")]
    [InlineData("Четверть круга", "", "A = 78.54 см^2; Jy = 548.78 см^4; Jz = 548.78 см^4; Wy = 95.34 см^3; Wz = 95.34 см^3; iy = 2.64 см; iz = 2.64 см; zc = 4.24 см; yc = 4.24 см")]
    [InlineData("Круговой сектор", "text6=60", "A = 52.36 см^2; Jy = 269.46 см^4; Jz = 226.47 см^4; Wy = 42.33 см^3; Wz = 45.29 см^3; iy = 2.27 см; iz = 2.08 см; zc = 6.37 см")]
    [InlineData("Круговой сегмент", "text6=120", "A = 61.42 см^2; Jy = 106.43 см^4; Jz = 994.2 см^4; Wy = 36.08 см^3; Wz = 114.8 см^3; iy = 1.32 см; iz = 4.02 см; zc = 2.05 см")]
    [InlineData("Полукольцо", "text6=6", "A = 25.13 см^2; Jy = 43.79 см^4; Jz = 213.63 см^4; Wy = 16.85 см^3; Wz = 42.73 см^3; iy = 1.32 см; iz = 2.92 см; zc = 2.6 см")]
    [InlineData("Сектор кольца", "text6=6;text7=90", "A = 50.27 см^2; Jy = 79.65 см^4; Jz = 621.03 см^4; Wy = 25.61 см^3; Wz = 87.83 см^3; iy = 1.26 см; iz = 3.51 см; zc = 3.11 см")]
    [InlineData("Полуэллипс", "text6=4", "A = 62.83 см^2; Jy = 70.24 см^4; Jz = 1570.8 см^4; Wy = 30.51 см^3; Wz = 157.08 см^3; iy = 1.06 см; iz = 5 см; zc = 1.7 см")]
    [InlineData("Четверть эллипса", "text6=4", "A = 31.42 см^2; Jy = 35.12 см^4; Jz = 219.51 см^4; Wy = 15.25 см^3; Wz = 38.14 см^3; iy = 1.06 см; iz = 2.64 см; zc = 1.7 см; yc = 4.24 см")]
    public void HalfSections(string section, string inputs, string expected) { Computes("Полусечения", section, inputs, expected); }

    /// <summary>
    /// These rows read the first and second profile values that the combos leave selected, so the
    /// figures hold only for those default sizes. text17 sets the spacing between profiles.
    /// </summary>
    [Theory]
    [InlineData("+ Двутавр", "text17=20", "A = 24 см^2; Jy = 396 см^4; Jz = 2435.8 см^4; Wy = 79.2 см^3; Wz = 191.04 см^3; iy = 4.06 см; iz = 10.07 см")]
    [InlineData("+ Швеллер [", "text17=8", "A = 18.16 см^2; Jy = 220.8 см^4; Jz = 365.05 см^4; Wy = 44.16 см^3; Wz = 45.11 см^3; iy = 3.49 см; iz = 4.48 см; yc = 5.86 см")]
    [InlineData("+ Швеллер ]", "text17=8", "A = 18.16 см^2; Jy = 220.8 см^4; Jz = 213.95 см^4; Wy = 44.16 см^3; Wz = 37.67 см^3; iy = 3.49 см; iz = 3.43 см; yc = 5.07 см")]
    [InlineData("+ Швеллер пов.", "", "A = 18.16 см^2; Jy = 278.17 см^4; Jz = 40.7 см^4; Wy = 43.12 см^3; Wz = 14.8 см^3; iy = 3.91 см; iz = 1.5 см; zc = 6.45 см")]
    [InlineData("+ 2 Швеллера (1)", "", "A = 24.32 см^2; Jy = 243.6 см^4; Jz = 217.47 см^4; Wy = 48.72 см^3; Wz = 36.55 см^3; iy = 3.16 см; iz = 2.99 см")]
    [InlineData("+ 2 Швеллера (2)", "", "A = 24.32 см^2; Jy = 434.9 см^4; Jz = 63.5 см^4; Wy = 79.95 см^3; Wz = 23.09 см^3; iy = 4.23 см; iz = 1.62 см")]
    [InlineData("+ лист", "text15=10;text16=1", "A = 22 см^2; Jy = 363.83 см^4; Jz = 101.23 см^4; Wy = 48.51 см^3; Wz = 20.25 см^3; iy = 4.07 см; iz = 2.15 см; zc = 7.5 см")]
    [InlineData("+ 2 листа", "text15=10;text16=1", "A = 32 см^2; Jy = 804.67 см^4; Jz = 184.57 см^4; Wy = 134.11 см^3; Wz = 36.91 см^3; iy = 5.01 см; iz = 2.4 см")]
    [InlineData("2 Двут. + 2 листа", "text15=20;text16=1;text17=12", "A = 64 см^2; Jy = 1609.33 см^4; Jz = 2233.13 см^4; Wy = 268.22 см^3; Wz = 223.31 см^3; iy = 5.01 см; iz = 5.91 см")]
    public void IBeamSections(string section, string inputs, string expected) { Computes("Двутавр", section, inputs, expected); }

    /// <summary>
    /// The ][ row switches combo8 to another profile type and combo6 to one of its sizes before
    /// computing.
    /// </summary>
    [Theory]
    [InlineData("+ Швеллер [ ]", "text17=10", "A = 12.32 см^2; Jy = 45.6 см^4; Jz = 192.89 см^4; Wy = 18.24 см^3; Wz = 38.58 см^3; iy = 1.92 см; iz = 3.96 см")]
    [InlineData("+ Швеллер ][", "text17=2;combo8=Швеллеp (П);combo6=6.5П", "A = 15.02 см^2; Jy = 97.6 см^4; Jz = 97.47 см^4; Wy = 30.03 см^3; Wz = 21.19 см^3; iy = 2.55 см; iz = 2.55 см")]
    [InlineData("+ Швеллер [[", "text17=10", "A = 12.32 см^2; Jy = 45.6 см^4; Jz = 319.22 см^4; Wy = 18.24 см^3; Wz = 45.34 см^3; iy = 1.92 см; iz = 5.09 см; yc = 6.16 см")]
    [InlineData("+ Уголок", "", "A = 7.29 см^2; Jy = 26.65 см^4; Jz = 8.97 см^4; Wy = 9.54 см^3; Wz = 3.11 см^3; iy = 1.91 см; iz = 1.11 см; zc = 2.79 см; yc = 2.89 см")]
    [InlineData("2 Шв. + 2 листа", "text15=12;text16=1;text17=10", "A = 36.32 см^2; Jy = 263.6 см^4; Jz = 480.89 см^4; Wy = 75.31 см^3; Wz = 80.15 см^3; iy = 2.69 см; iz = 3.64 см")]
    public void ChannelSections(string section, string inputs, string expected) { Computes("Швеллер", section, inputs, expected); }

    /// <summary>
    /// Four angles give A = 4.52, four times the 1.13 of the angle left selected. The two-angle
    /// rows give half that, and the last row adds the 20 by 1 plate, 20 + 4.52 = 24.52.
    /// </summary>
    [Theory]
    [InlineData("4 уг. в короб", "text15=10;text16=20", "A = 4.52 см^2; Jy = 400.99 см^4; Jz = 89.11 см^4; Wy = 40.1 см^3; Wz = 17.82 см^3; iy = 9.42 см; iz = 4.44 см")]
    [InlineData("2 уг. в короб", "", "A = 2.26 см^2; Jy = 1.16 см^4; Jz = 1.16 см^4; Wy = 1.16 см^3; Wz = 1.16 см^3; iy = 0.72 см; iz = 0.72 см")]
    [InlineData("2 уг. в тавр", "text17=1", "A = 2.26 см^2; Jy = 0.8 см^4; Jz = 3.53 см^4; Wy = 0.57 см^3; Wz = 1.41 см^3; iy = 0.59 см; iz = 1.25 см; zc = 1.4 см")]
    [InlineData("4 уг. в двутавр + лист", "text15=20;text16=1", "A = 24.52 см^2; Jy = 1067.65 см^4; Jz = 8.74 см^4; Wy = 106.77 см^3; Wz = 3.49 см^3; iy = 6.6 см; iz = 0.6 см")]
    public void AngleSections(string section, string inputs, string expected) { Computes("Уголок", section, inputs, expected); }

    [Fact]
    public void ARhombusWithoutAHoleIsSolid()
    {
        // A zero hole side passes the check as 1 but makes a hole of zero area. The 10 by 8
        // rhombus therefore keeps A = 40 and Jy = 10·8³/48 = 106.67.
        Computes("Простые сечения", "Ромб", "text6=8;text7=0;text8=0",
            "A = 40 см^2; Jy = 106.67 см^4; Jz = 166.67 см^4; Wy = 26.67 см^3; Wz = 33.33 см^3; iy = 1.63 см; iz = 2.04 см");
    }

    /// <summary>
    /// Each row fails __main_geom_blank in its own way. An empty box and "abc" parse to NaN, −2 and
    /// 0 are not above zero, and a −1 hole side is not replaced the way 0 is.
    /// </summary>
    [Theory]
    [InlineData("Простые сечения", "Трапеция", "text6=6;text7=")]
    [InlineData("Простые сечения", "Труба", "text6=-2")]
    [InlineData("Простые сечения", "Прямоугольник", "text6=abc")]
    [InlineData("Простые сечения", "Ромб", "text6=8;text7=-1;text8=0")]
    [InlineData("Двутавр", "+ Двутавр", "text17=0")]
    public void AnInputThatIsNotAPositiveNumberGivesABlankResult(string category, string section, string inputs)
    {
        // The blank result is a single space, not an empty string.
        Assert.Equal(" ", Compute(category, section, inputs));
    }

    [Fact]
    public void OpensWithItsCategoriesAndClosesBackToTheFirstStandard()
    {
        using (var app = new Running())
        {
            Open(app);
            Form geom = app.Control<Form>("__main_form3");
            Assert.True(app.On(() => geom.Visible));
            Assert.Equal(new[] { "Простые сечения", "Сложные сечения", "Полусечения", "Двутавр", "Швеллер", "Уголок" },
                app.On(() => app.Control<ComboBox>("__main_combo3").Items.Cast<string>().ToArray()));
            Assert.Equal("Круг", app.Text("__main_combo4"));
            Assert.Equal("D, см", app.Text("__main_label11"));
            Assert.Equal("Швеллеp с уклоном полок по ГОСТ 8240-97", app.Text("__main_combo1"));

            // Closing a form that is not the main form is cancelled, and the form is hidden before
            // its _close sub runs. The checks that follow show the choices that sub leaves.
            app.Do(geom.Close);
            Assert.False(app.On(() => geom.Visible));
            Assert.Equal(0, app.On(() => app.Control<ComboBox>("__main_combo1").SelectedIndex));
            Assert.Equal("20x3", app.Text("__main_combo2"));

            // Reopening the hidden form must work without an error box.
            Open(app);
            Assert.True(app.On(() => geom.Visible));
            Assert.False(app.ErrorBoxOpen());
        }
    }

    [Fact]
    public void RolledSectionsOfferTheFirstFiveSizesOfEachProfileType()
    {
        using (var app = new Running())
        {
            Open(app);
            app.Select("__main_combo3", "Двутавр");
            app.Select("__main_combo4", "+ Швеллер [");
            // combo7 lists the I-beam types, and combo5 lists the first five sizes of the one
            // selected.
            Assert.Equal(new[] { "Двутавр (У)", "Двутавp (Д)", "Двутавp (Б)" }, app.On(() => app.Control<ComboBox>("__main_combo7").Items.Cast<string>().ToArray()));
            Assert.Equal(new[] { "10", "12", "14", "16", "18" }, app.On(() => app.Control<ComboBox>("__main_combo5").Items.Cast<string>().ToArray()));
            // Choosing another type in combo8 fills combo6 with that type's sizes.
            app.Select("__main_combo8", "Швеллеp (П)");
            Assert.Equal(new[] { "5П", "6.5П", "8П", "10П", "12П" }, app.On(() => app.Control<ComboBox>("__main_combo6").Items.Cast<string>().ToArray()));
            // text17, the spacing between the two profiles, is visible for this section.
            Assert.True(app.On(() => app.Control<Control>("__main_text17").Visible));
        }
    }
}

/*
 * Computes the section properties written to __main_text13 for the figure named in __main_combo4:
 * area, moments of inertia about the centroidal axes, section moduli, radii of gyration and, for
 * some figures, the centroid distances and the torsion values Jk and Wk. Each case of the switch
 * builds the figure as rows in __main_geom_parts, through __main_geom_part and the rect, angle,
 * ring-sector and polygon helpers that call it. Two loops then sum those rows. A row with negative
 * area and negative J is a hole, so the same sums take it away. Plain figures read the boxes
 * t5…t17, and rolled sections read the first and second profile values.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Dbasic {
public partial class b4p {
// The parts of the section being computed: area, centroid y and z, own Jy and Jz, and (for a part
// that is not a hole) its extent y1..y2, z1..z2. y is horizontal, z vertical, all in cm.
ArrayList __main_geom_parts = new ArrayList();
/// <summary>
/// Every path returns an empty string. An exception goes to ShowError under this method's name, and
/// __main_text13 is not rewritten after it.
/// </summary>
string __main_button400_click() {
try {
// A box whose text is not a number gives NaN here, and __main_geom_blank later rejects it because
// NaN > 0 is false.
double t5 = __main_geom_value(__main_text5), t6 = __main_geom_value(__main_text6), t7 = __main_geom_value(__main_text7);
double t8 = __main_geom_value(__main_text8), t9 = __main_geom_value(__main_text9), t10 = __main_geom_value(__main_text10);
double t15 = __main_geom_value(__main_text15), t16 = __main_geom_value(__main_text16), t17 = __main_geom_value(__main_text17);
// Rolled-profile values read as zero where they do not parse, and they are not passed through
// __main_geom_blank. jy1 and jz1 take the values named jx and jy.
double h1 = ParseNumberOrZero(var__main_h_f1), b1 = ParseNumberOrZero(var__main_b_f1), a1 = ParseNumberOrZero(var__main_aa_f1);
double jy1 = ParseNumberOrZero(var__main_jx_f1), jz1 = ParseNumberOrZero(var__main_jy_f1), yo1 = ParseNumberOrZero(var__main_x0_f1);
double h2 = ParseNumberOrZero(var__main_h_f2), b2 = ParseNumberOrZero(var__main_b_f2), a2 = ParseNumberOrZero(var__main_aa_f2);
double jy2 = ParseNumberOrZero(var__main_jx_f2), jz2 = ParseNumberOrZero(var__main_jy_f2), yo2 = ParseNumberOrZero(var__main_x0_f2);
double s2 = ParseNumberOrZero(var__main_st_f2);
// The cases set these flags themselves: showYc and showZc add the centroid distance lines, and
// torsion adds Jk and Wk.
bool showYc = false, showZc = false, torsion = false;
double r, q, j, zc, area;
// The list is a field kept between clicks, so without this Clear the parts of earlier clicks would
// be summed in.
__main_geom_parts.Clear();
// Each case checks the inputs it uses before adding parts. A failed check leaves the blank result
// and returns. Cases that read only rolled-profile values have no check.
switch(__main_combo4.Text) {
case "Круг"://1
if (__main_geom_blank(t5)) return "";
j = Math.PI * Math.Pow(t5, 4) / 64;
// With D = 10, A = π·100/4 = 78.54 and J = π·10⁴/64 = 490.87 about both axes, and the extent is
// ±5.
__main_geom_part(Math.PI * t5 * t5 / 4, 0, 0, j, j, -t5 / 2, t5 / 2, -t5 / 2, t5 / 2);
break;
case "Труба"://2
if (__main_geom_blank(t5, t6)) return "";
j = Math.PI * (Math.Pow(t5, 4) - Math.Pow(t6, 4)) / 64;
__main_geom_part(Math.PI * (t5 * t5 - t6 * t6) / 4, 0, 0, j, j, -t5 / 2, t5 / 2, -t5 / 2, t5 / 2);
break;
case "Прямоугольник"://3
if (__main_geom_blank(t5, t6)) return "";
// In every case that sets torsion, the two sides are also stored as text in var__main_b11 and
// var__main_b22.
__main_geom_rect(t5, t6, 0, 0, 1);
var__main_b11 = t5.ToString(cul);
var__main_b22 = t6.ToString(cul);
torsion = true;
break;
case "Прямоуг. полый"://4
if (__main_geom_blank(t5, t6, t7, t8)) return "";
__main_geom_rect(t5, t6, 0, 0, 1);
// The inner t7 by t8 rectangle is subtracted at the same centre. For 10 by 20 less 8 by 16, A =
// 200 − 128 = 72 and Jy = 6666.67 − 2730.67 = 3936.
__main_geom_rect(t7, t8, 0, 0, -1);
break;
case "Треугольник равн."://5
if (__main_geom_blank(t5, t6)) return "";
// The base lies at z = 0, so the centroid is t6/3 up from it, and the width t5 spans −t5/2..t5/2.
__main_geom_part(t5 * t6 / 2, 0, t6 / 3, t5 * Math.Pow(t6, 3) / 36, t6 * Math.Pow(t5, 3) / 48, -t5 / 2, t5 / 2, 0, t6);
showZc = true;
break;
case "Треугольник прям."://6
if (__main_geom_blank(t5, t6)) return "";
// The legs t5 and t6 meet at the origin, so the centroid lies at a third of each leg.
__main_geom_part(t5 * t6 / 2, t5 / 3, t6 / 3, t5 * Math.Pow(t6, 3) / 36, t6 * Math.Pow(t5, 3) / 36, 0, t5, 0, t6);
showYc = true;
showZc = true;
break;
case "Квадрат на ребро"://7
if (__main_geom_blank(t5)) return "";
j = Math.Pow(t5, 4) / 12;
// r is half the diagonal, the extent both ways of a square standing on a corner. A square's J is
// the same about every centroidal axis.
r = t5 / Math.Sqrt(2);
__main_geom_part(t5 * t5, 0, 0, j, j, -r, r, -r, r);
var__main_b11 = t5.ToString(cul);
var__main_b22 = t5.ToString(cul);
torsion = true;
break;
case "Прямоуг. повернутый"://8
if (__main_geom_blank(t5, t6, t7)) return "";
r = t7 * Math.PI / 180;
double cos = Math.Abs(Math.Cos(r)), sin = Math.Abs(Math.Sin(r));
double jy = t5 * Math.Pow(t6, 3) / 12, jz = t6 * Math.Pow(t5, 3) / 12;
// A rectangle has no product of inertia about its own axes, so turning it gives Jy = jy·cos² +
// jz·sin². For 10 by 4 at 30° that is 53.33·0.75 + 333.33·0.25 = 123.33. The extents are the
// halves of the turned bounding box, here (4·0.866 + 10·0.5)/2 = 4.23 vertically.
__main_geom_part(t5 * t6, 0, 0, jy * cos * cos + jz * sin * sin, jy * sin * sin + jz * cos * cos, -(t5 * cos + t6 * sin) / 2, (t5 * cos + t6 * sin) / 2, -(t6 * cos + t5 * sin) / 2, (t6 * cos + t5 * sin) / 2);
var__main_b11 = t5.ToString(cul);
var__main_b22 = t6.ToString(cul);
torsion = true;
break;
case "Эллипс"://9
if (__main_geom_blank(t5, t6)) return "";
__main_geom_part(Math.PI * t5 * t6, 0, 0, Math.PI * t5 * Math.Pow(t6, 3) / 4, Math.PI * Math.Pow(t5, 3) * t6 / 4, -t5, t5, -t6, t6);
break;
case "Ромб"://10
// A hole side of zero is checked as 1, so it passes. The hole part then has zero area and J, and
// the rhombus stays solid. A negative hole side still fails.
if (__main_geom_blank(t5, t6, t7 == 0 ? 1 : t7, t8 == 0 ? 1 : t8)) return "";
__main_geom_part(t5 * t6 / 2, 0, 0, t5 * Math.Pow(t6, 3) / 48, t6 * Math.Pow(t5, 3) / 48, -t5 / 2, t5 / 2, -t6 / 2, t6 / 2);
// The hole's extent is all zero, but the extent loop skips it because its area is not positive.
__main_geom_part(-t7 * t8 / 2, 0, 0, -t7 * Math.Pow(t8, 3) / 48, -t8 * Math.Pow(t7, 3) / 48, 0, 0, 0, 0);
break;
case "Трапеция"://11
if (__main_geom_blank(t5, t6, t7)) return "";
// t5 is the side at z = 0, t6 the other side and t7 the height. The centroid lies h(t5 +
// 2t6)/(3(t5 + t6)) from the t5 side, so 10, 6, 8 give 8·22/48 = 3.67. The horizontal extent takes
// the wider side.
__main_geom_part((t5 + t6) * t7 / 2, 0, t7 * (t5 + 2 * t6) / (3 * (t5 + t6)), Math.Pow(t7, 3) * (t5 * t5 + 4 * t5 * t6 + t6 * t6) / (36 * (t5 + t6)), t7 * (t5 + t6) * (t5 * t5 + t6 * t6) / 48, -Math.Max(t5, t6) / 2, Math.Max(t5, t6) / 2, 0, t7);
showZc = true;
break;
case "Крестовина"://12
if (__main_geom_blank(t5, t6, t7, t8)) return "";
// Two crossing bars, t5 by t8 and t7 by t6, count their shared t7 by t8 middle twice, so one copy
// is taken away.
__main_geom_rect(t5, t8, 0, 0, 1);
__main_geom_rect(t7, t6, 0, 0, 1);
__main_geom_rect(t7, t8, 0, 0, -1);
break;
case "Двутавр симм."://13
if (__main_geom_blank(t5, t6, t7, t8)) return "";
// The flanges are (t6 − t8)/2 thick, each centred halfway between the web end t8/2 and the outer
// edge t6/2. With 20 and 18 they sit at ±9.5.
__main_geom_rect(t5, (t6 - t8) / 2, 0, (t6 + t8) / 4, 1);
__main_geom_rect(t5, (t6 - t8) / 2, 0, -(t6 + t8) / 4, 1);
__main_geom_rect(t7, t8, 0, 0, 1);
break;
case "Двутавр несимм."://14
if (__main_geom_blank(t5, t6, t7, t8, t9, t10)) return "";
// The section is built upward from z = 0: lower flange t6 by t10, a web t8 wide filling the height
// between, and an upper flange t5 by t9 ending at t7.
__main_geom_rect(t6, t10, 0, t10 / 2, 1);
__main_geom_rect(t8, t7 - t9 - t10, 0, t10 + (t7 - t9 - t10) / 2, 1);
__main_geom_rect(t5, t9, 0, t7 - t9 / 2, 1);
showZc = true;
break;
case "Тавр"://15
if (__main_geom_blank(t5, t6, t7, t8)) return "";
// A flange t5 by t8 tops the total height t6, with a web t7 wide under it. For 10, 10, 1, 2: A =
// 28 and zc = (20·9 + 8·4)/28 = 7.57.
__main_geom_rect(t5, t8, 0, t6 - t8 / 2, 1);
__main_geom_rect(t7, t6 - t8, 0, (t6 - t8) / 2, 1);
showZc = true;
break;
case "Швеллер симм."://16
if (__main_geom_blank(t5, t6, t7, t8)) return "";
// The outer rectangle has its back at y = 0. The cut-out t7 by t8 sits against the far side y =
// t5.
__main_geom_rect(t5, t6, t5 / 2, t6 / 2, 1);
__main_geom_rect(t7, t8, t5 - t7 / 2, t6 / 2, -1);
showYc = true;
break;
case "Уголок неравн."://17
if (__main_geom_blank(t5, t6, t7, t8)) return "";
__main_geom_rect(t5, t6, t5 / 2, t6 / 2, 1);
// The cut-out fills the corner away from the origin, leaving legs along y = 0 and z = 0.
__main_geom_rect(t7, t8, t5 - t7 / 2, t6 - t8 / 2, -1);
showYc = true;
showZc = true;
break;
case "Уголок равнобокий"://18
if (__main_geom_blank(t5, t6)) return "";
__main_geom_rect(t5, t5, t5 / 2, t5 / 2, 1);
// For legs t5 and thickness t6, a square of side t5 − t6 is cut from the far corner.
__main_geom_rect(t5 - t6, t5 - t6, t6 + (t5 - t6) / 2, t6 + (t5 - t6) / 2, -1);
showYc = true;
showZc = true;
break;
case "Z-образное"://19
if (__main_geom_blank(t5, t6, t7, t8)) return "";
// A web t8 thick and t6 high rises from y = 0. One flange runs right along its top and the other
// runs left along its bottom.
__main_geom_rect(t8, t6, t8 / 2, t6 / 2, 1);
__main_geom_rect(t5 - t8, t8, t8 + (t5 - t8) / 2, t6 - t8 / 2, 1);
__main_geom_rect(t7 - t8, t8, -(t7 - t8) / 2, t8 / 2, 1);
showYc = true;
showZc = true;
break;
case "Полукруг"://20
if (__main_geom_blank(t5)) return "";
r = t5 / 2;
// r comes from the diameter t5. The centroid lies 4r/(3π) above the flat edge, 2.12 for D = 10,
// and Jy is πr⁴/8 moved to that centroid.
zc = 4 * r / (3 * Math.PI);
__main_geom_part(Math.PI * r * r / 2, 0, zc, (Math.PI / 8 - 8 / (9 * Math.PI)) * Math.Pow(r, 4), Math.PI * Math.Pow(r, 4) / 8, -r, r, 0, r);
showZc = true;
break;
case "Четверть круга"://21
if (__main_geom_blank(t5)) return "";
zc = 4 * t5 / (3 * Math.PI);
j = (Math.PI / 16 - 4 / (9 * Math.PI)) * Math.Pow(t5, 4);
__main_geom_part(Math.PI * t5 * t5 / 4, zc, zc, j, j, 0, t5, 0, t5);
showYc = true;
showZc = true;
break;
case "Круговой сектор"://22
if (__main_geom_blank(t5, t6)) return "";
// With inner radius 0 the ring sector becomes a solid sector of radius t5 and angle t6.
__main_geom_ring_sector(t5, 0, t6);
showZc = true;
break;
case "Круговой сегмент"://23
if (__main_geom_blank(t5, t6)) return "";
// q is half the central angle in radians. zc and j are measured from the circle's centre, and j −
// area·zc² moves Jy to the centroid.
q = t6 * Math.PI / 360;
area = t5 * t5 * (2 * q - Math.Sin(2 * q)) / 2;
zc = 4 * t5 * Math.Pow(Math.Sin(q), 3) / (3 * (2 * q - Math.Sin(2 * q)));
j = Math.Pow(t5, 4) * ((2 * q + Math.Sin(2 * q)) / 8 - Math.Sin(q) * Math.Pow(Math.Cos(q), 3) / 2);
// The half-width is the half chord while the angle is under 180°, otherwise the full radius. The
// segment spans z from t5·cos q up to t5.
r = q < Math.PI / 2 ? t5 * Math.Sin(q) : t5;
__main_geom_part(area, 0, zc, j - area * zc * zc, Math.Pow(t5, 4) * ((2 * q - Math.Sin(2 * q)) / 8 - Math.Pow(Math.Sin(q), 3) * Math.Cos(q) / 6), -r, r, t5 * Math.Cos(q), t5);
showZc = true;
break;
case "Полукольцо"://24
if (__main_geom_blank(t5, t6)) return "";
// The two boxes hold diameters, so they are halved to radii for a 180° ring sector.
__main_geom_ring_sector(t5 / 2, t6 / 2, 180);
showZc = true;
break;
case "Сектор кольца"://25
if (__main_geom_blank(t5, t6, t7)) return "";
__main_geom_ring_sector(t5, t6, t7);
showZc = true;
break;
case "Полуэллипс"://26
if (__main_geom_blank(t5, t6)) return "";
__main_geom_part(Math.PI * t5 * t6 / 2, 0, 4 * t6 / (3 * Math.PI), (Math.PI / 8 - 8 / (9 * Math.PI)) * t5 * Math.Pow(t6, 3), Math.PI * Math.Pow(t5, 3) * t6 / 8, -t5, t5, 0, t6);
showZc = true;
break;
case "Четверть эллипса"://27
if (__main_geom_blank(t5, t6)) return "";
j = Math.PI / 16 - 4 / (9 * Math.PI);
__main_geom_part(Math.PI * t5 * t6 / 4, 4 * t5 / (3 * Math.PI), 4 * t6 / (3 * Math.PI), j * t5 * Math.Pow(t6, 3), j * Math.Pow(t5, 3) * t6, 0, t5, 0, t6);
showYc = true;
showZc = true;
break;
case "Шестиугольник прав."://28
if (__main_geom_blank(t5)) return "";
__main_geom_polygon(6, t5);
break;
case "Восьмиугольник прав."://29
if (__main_geom_blank(t5)) return "";
__main_geom_polygon(8, t5);
break;
case "+ Двутавр"://30
if (__main_geom_blank(t17)) return "";
// Two copies of the second profile are placed with their centres t17 apart.
__main_geom_part(a2, -t17 / 2, 0, jy2, jz2, -t17 / 2 - b2 / 2, -t17 / 2 + b2 / 2, -h2 / 2, h2 / 2);
__main_geom_part(a2, t17 / 2, 0, jy2, jz2, t17 / 2 - b2 / 2, t17 / 2 + b2 / 2, -h2 / 2, h2 / 2);
break;
case "+ Швеллер ["://31
if (__main_geom_blank(t17)) return "";
__main_geom_part(a1, 0, 0, jy1, jz1, -b1 / 2, b1 / 2, -h1 / 2, h1 / 2);
// The first profile is centred at the origin. The channel's back stands at y = t17, and its
// centroid lies yo2 further along +y, inside its width b2.
__main_geom_part(a2, t17 + yo2, 0, jy2, jz2, t17, t17 + b2, -h2 / 2, h2 / 2);
showYc = true;
break;
case "+ Швеллер ]"://32
if (__main_geom_blank(t17)) return "";
__main_geom_part(a1, 0, 0, jy1, jz1, -b1 / 2, b1 / 2, -h1 / 2, h1 / 2);
__main_geom_part(a2, t17 - yo2, 0, jy2, jz2, t17 - b2, t17, -h2 / 2, h2 / 2);
showYc = true;
break;
case "+ Швеллер пов."://33
__main_geom_part(a1, 0, 0, jy1, jz1, -b1 / 2, b1 / 2, -h1 / 2, h1 / 2);
// The turned channel's outer face lies s2 beyond the first profile's edge h1/2, and its width b2
// reaches back toward it. Its own Jy and Jz trade places, and its depth h2 runs along y.
__main_geom_part(a2, 0, h1 / 2 + s2 - yo2, jz2, jy2, -h2 / 2, h2 / 2, h1 / 2 + s2 - b2, h1 / 2 + s2);
showZc = true;
break;
case "+ 2 Швеллера (1)"://34
__main_geom_part(a1, 0, 0, jy1, jz1, -b1 / 2, b1 / 2, -h1 / 2, h1 / 2);
// The backs of the two channels rest against the first profile's sides at ±b1/2, facing outward.
__main_geom_part(a2, -b1 / 2 - yo2, 0, jy2, jz2, -b1 / 2 - b2, -b1 / 2, -h2 / 2, h2 / 2);
__main_geom_part(a2, b1 / 2 + yo2, 0, jy2, jz2, b1 / 2, b1 / 2 + b2, -h2 / 2, h2 / 2);
break;
case "+ 2 Швеллера (2)"://35
__main_geom_part(a1, 0, 0, jy1, jz1, -b1 / 2, b1 / 2, -h1 / 2, h1 / 2);
__main_geom_part(a2, 0, h1 / 2 + s2 - yo2, jz2, jy2, -h2 / 2, h2 / 2, h1 / 2 + s2 - b2, h1 / 2 + s2);
__main_geom_part(a2, 0, -h1 / 2 - s2 + yo2, jz2, jy2, -h2 / 2, h2 / 2, -h1 / 2 - s2, -h1 / 2 - s2 + b2);
break;
case "+ лист"://36
if (__main_geom_blank(t15, t16)) return "";
__main_geom_part(a2, 0, 0, jy2, jz2, -b2 / 2, b2 / 2, -h2 / 2, h2 / 2);
__main_geom_rect(t15, t16, 0, h2 / 2 + t16 / 2, 1);
showZc = true;
break;
case "+ 2 листа"://37
if (__main_geom_blank(t15, t16)) return "";
__main_geom_part(a2, 0, 0, jy2, jz2, -b2 / 2, b2 / 2, -h2 / 2, h2 / 2);
__main_geom_rect(t15, t16, 0, h2 / 2 + t16 / 2, 1);
__main_geom_rect(t15, t16, 0, -h2 / 2 - t16 / 2, 1);
break;
case "2 Двут. + 2 листа"://38
if (__main_geom_blank(t15, t16, t17)) return "";
__main_geom_part(a2, -t17 / 2, 0, jy2, jz2, -t17 / 2 - b2 / 2, -t17 / 2 + b2 / 2, -h2 / 2, h2 / 2);
__main_geom_part(a2, t17 / 2, 0, jy2, jz2, t17 / 2 - b2 / 2, t17 / 2 + b2 / 2, -h2 / 2, h2 / 2);
__main_geom_rect(t15, t16, 0, h2 / 2 + t16 / 2, 1);
__main_geom_rect(t15, t16, 0, -h2 / 2 - t16 / 2, 1);
break;
case "+ Швеллер [ ]"://39
if (__main_geom_blank(t17)) return "";
__main_geom_part(a2, -t17 / 2 + yo2, 0, jy2, jz2, -t17 / 2, -t17 / 2 + b2, -h2 / 2, h2 / 2);
__main_geom_part(a2, t17 / 2 - yo2, 0, jy2, jz2, t17 / 2 - b2, t17 / 2, -h2 / 2, h2 / 2);
break;
case "+ Швеллер ]["://40
if (__main_geom_blank(t17)) return "";
__main_geom_part(a2, -t17 / 2 - yo2, 0, jy2, jz2, -t17 / 2 - b2, -t17 / 2, -h2 / 2, h2 / 2);
__main_geom_part(a2, t17 / 2 + yo2, 0, jy2, jz2, t17 / 2, t17 / 2 + b2, -h2 / 2, h2 / 2);
break;
case "+ Швеллер [["://41
if (__main_geom_blank(t17)) return "";
// Both channels face the same way, with their backs at y = 0 and y = t17.
__main_geom_part(a2, yo2, 0, jy2, jz2, 0, b2, -h2 / 2, h2 / 2);
__main_geom_part(a2, t17 + yo2, 0, jy2, jz2, t17, t17 + b2, -h2 / 2, h2 / 2);
showYc = true;
break;
case "+ Уголок"://42
__main_geom_part(a1, yo1, h1 / 2, jy1, jz1, 0, b1, 0, h1);
__main_geom_part(a2, -yo2, h1 - yo2, jy2, jy2, -b2, 0, h1 - b2, h1);
showYc = true;
showZc = true;
break;
case "2 Шв. + 2 листа"://43
if (__main_geom_blank(t15, t16, t17)) return "";
__main_geom_part(a2, -t17 / 2 + yo2, 0, jy2, jz2, -t17 / 2, -t17 / 2 + b2, -h2 / 2, h2 / 2);
__main_geom_part(a2, t17 / 2 - yo2, 0, jy2, jz2, t17 / 2 - b2, t17 / 2, -h2 / 2, h2 / 2);
__main_geom_rect(t15, t16, 0, h2 / 2 + t16 / 2, 1);
__main_geom_rect(t15, t16, 0, -h2 / 2 - t16 / 2, 1);
break;
case "4 уг. в короб"://44
if (__main_geom_blank(t15, t16)) return "";
// The corners of a t15 by t16 box each hold an angle, with dy and dz pointing its legs into the
// box.
__main_geom_angle(a2, jy2, yo2, b2, -t15 / 2, -t16 / 2, 1, 1);
__main_geom_angle(a2, jy2, yo2, b2, t15 / 2, -t16 / 2, -1, 1);
__main_geom_angle(a2, jy2, yo2, b2, -t15 / 2, t16 / 2, 1, -1);
__main_geom_angle(a2, jy2, yo2, b2, t15 / 2, t16 / 2, -1, -1);
break;
case "2 уг. в короб"://45
// Two angles lie point-symmetric about the origin, their corners at opposite corners of a square
// of side b2.
__main_geom_angle(a2, jy2, yo2, b2, -b2 / 2, -b2 / 2, 1, 1);
__main_geom_angle(a2, jy2, yo2, b2, b2 / 2, b2 / 2, -1, -1);
break;
case "2 уг. в тавр"://46
if (__main_geom_blank(t17)) return "";
// The backs of the vertical legs stand t17 apart. The horizontal legs at z = b2 point outward, and
// the vertical legs point down to z = 0.
__main_geom_angle(a2, jy2, yo2, b2, -t17 / 2, b2, -1, -1);
__main_geom_angle(a2, jy2, yo2, b2, t17 / 2, b2, 1, -1);
showZc = true;
break;
case "4 уг. в двутавр + лист"://47
if (__main_geom_blank(t15, t16)) return "";
// A plate t16 wide and t15 high is centred at the origin. An angle sits at each corner, with its
// horizontal leg pointing outward and its vertical leg pointing toward the middle.
__main_geom_rect(t16, t15, 0, 0, 1);
__main_geom_angle(a2, jy2, yo2, b2, -t16 / 2, t15 / 2, -1, -1);
__main_geom_angle(a2, jy2, yo2, b2, t16 / 2, t15 / 2, 1, -1);
__main_geom_angle(a2, jy2, yo2, b2, -t16 / 2, -t15 / 2, -1, 1);
__main_geom_angle(a2, jy2, yo2, b2, t16 / 2, -t15 / 2, 1, 1);
break;
default:
// An unknown section name returns without changing __main_text13.
return "";
}
// The extent starts inverted so the first solid part sets it.
double a = 0, y = 0, z = 0, y1 = double.MaxValue, y2 = double.MinValue, z1 = double.MaxValue, z2 = double.MinValue;
foreach (double[] part in __main_geom_parts) {
a += part[0];
y += part[0] * part[1];
z += part[0] * part[2];
// Only parts of positive area count toward the extent.
if (part[0] > 0) {
y1 = Math.Min(y1, part[5]);
y2 = Math.Max(y2, part[6]);
z1 = Math.Min(z1, part[7]);
z2 = Math.Max(z2, part[8]);
}
}
// The area-weighted centroid. A hole's negative area pulls the centroid away from the hole.
y = y / a;
z = z / a;
double jyc = 0, jzc = 0;
foreach (double[] part in __main_geom_parts) {
// A parallel-axis sum about the common centroid: each part's own J plus its area times its squared
// offset. A hole subtracts both terms.
jyc += part[3] + part[0] * (part[2] - z) * (part[2] - z);
jzc += part[4] + part[0] * (part[1] - y) * (part[1] - y);
}
string text = "A = " + Math.Round(a, 2).ToString(cul) + " см^2\r\nJy = " + Math.Round(jyc, 2).ToString(cul) + " см^4\r\nJz = " + Math.Round(jzc, 2).ToString(cul) + " см^4";
// W divides J by the distance to the farther edge. For the 10 by 4 rectangle, 53.33/2 = 26.67.
text += "\r\nWy = " + Math.Round(jyc / Math.Max(z2 - z, z - z1), 2).ToString(cul) + " см^3\r\nWz = " + Math.Round(jzc / Math.Max(y2 - y, y - y1), 2).ToString(cul) + " см^3";
text += "\r\niy = " + Math.Round(Math.Sqrt(jyc / a), 2).ToString(cul) + " см\r\niz = " + Math.Round(Math.Sqrt(jzc / a), 2).ToString(cul) + " см";
// These are the centroid's distances from the bottom and left edges of the extent.
if (showZc) text += "\r\nzc = " + Math.Round(z - z1, 2).ToString(cul) + " см";
if (showYc) text += "\r\nyc = " + Math.Round(y - y1, 2).ToString(cul) + " см";
if (torsion) {
__main_kruchenie();
// Values that do not parse read as zero here.
text += "\r\nJk = " + Math.Round(ParseNumberOrZero(var__main_jk), 2).ToString(cul) + " см^4\r\nWk = " + Math.Round(ParseNumberOrZero(var__main_wk), 2).ToString(cul) + " см^3";
}
__main_text13.Text = text;
return "";
}
catch(Exception e) {
ShowError(e,"__main_button400_click");
return "";
}
}
// An input of the GEOM form: its number, or NaN where it is not a number.
double __main_geom_value(Control text) {
// It parses with the same culture cul that IsNumber checks with, so the check and the parse agree.
return Other.IsNumber(text.Text) == "true" ? double.Parse(text.Text, cul) : double.NaN;
}
// Where an input is not above zero, the result is blank and nothing is computed.
bool __main_geom_blank(params double[] inputs) {
foreach (double input in inputs) {
// The test is written as !(input > 0) so that NaN fails as well as zero and negative values. The
// first failing input stops the loop.
if (!(input > 0)) {
// A single space is the blank result the callers return on.
__main_text13.Text = " ";
return true;
}
}
return false;
}
void __main_geom_part(double a, double y, double z, double jy, double jz, double y1, double y2, double z1, double z2) {
// The totals loops read the row by index: 0 area, 1 y, 2 z, 3 Jy, 4 Jz, then y1, y2, z1, z2.
__main_geom_parts.Add(new double[] { a, y, z, jy, jz, y1, y2, z1, z2 });
}
// A b wide, h high rectangle centred at (y, z); sign -1 takes it away as a hole.
void __main_geom_rect(double b, double h, double y, double z, double sign) {
// A sign of −1 flips the area and both J values, so the sums subtract the hole. Its extent is
// stored but skipped.
__main_geom_part(sign * b * h, y, z, sign * b * Math.Pow(h, 3) / 12, sign * h * Math.Pow(b, 3) / 12, y - b / 2, y + b / 2, z - h / 2, z + h / 2);
}
// An equal angle (area a, J about the axes parallel to its legs, centroid yo from the backs of its legs,
// legs b long) whose corner is at (y, z) and whose legs run toward +y or -y (dy) and +z or -z (dz).
void __main_geom_angle(double a, double j, double yo, double b, double y, double z, double dy, double dz) {
// Min and Max order the extent whichever way the legs point. The single J given is used for both
// axes.
__main_geom_part(a, y + dy * yo, z + dz * yo, j, j, Math.Min(y, y + dy * b), Math.Max(y, y + dy * b), Math.Min(z, z + dz * b), Math.Max(z, z + dz * b));
}
// Ring sector: radii R and r, central angle in degrees, centre at the bottom, symmetric about the vertical axis.
void __main_geom_ring_sector(double R, double r, double angle) {
// q is half the central angle in radians, and z is measured from the centre.
double q = angle * Math.PI / 360;
double a = (R * R - r * r) * q;
double z = 2 * (Math.Pow(R, 3) - Math.Pow(r, 3)) * Math.Sin(q) / (3 * (R * R - r * r) * q);
double j = (Math.Pow(R, 4) - Math.Pow(r, 4)) / 8;
double y = q < Math.PI / 2 ? R * Math.Sin(q) : R;
// For angle 270, cos q is negative, so R·cos q is the lower edge, which is why Min is used. Jy is
// moved from the centre to the centroid by a·z².
__main_geom_part(a, 0, z, j * (2 * q + Math.Sin(2 * q)) - a * z * z, j * (2 * q - Math.Sin(2 * q)), -y, y, Math.Min(r * Math.Cos(q), R * Math.Cos(q)), R);
}
// Regular polygon of n sides with circumradius R, two sides horizontal.
void __main_geom_polygon(int n, double R) {
// side is the edge length a. J = A(6R² − a²)/24 holds about every centroidal axis of a regular
// polygon. For R = 10 and n = 6: A = 259.81 and J = 5412.66.
double side = 2 * R * Math.Sin(Math.PI / n);
double a = n * R * R * Math.Sin(2 * Math.PI / n) / 2;
double j = a * (6 * R * R - side * side) / 24;
double apothem = R * Math.Cos(Math.PI / n);
// For n = 8 the left and right sides are vertical, so the half-width is the apothem. For n = 6 a
// vertex lies there, so it is R. For the R = 10 hexagon, Wy = 5412.66/8.66 = 625 and Wz =
// 5412.66/10 = 541.27.
double y = n % 4 == 0 ? apothem : R;
__main_geom_part(a, 0, 0, j, j, -y, y, -apothem, apothem);
}
}}

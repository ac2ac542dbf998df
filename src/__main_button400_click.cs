using System;
using System.Windows.Forms;

namespace Dbasic {
public partial class b4p {
string __main_button400_click() {
return "";
}}}

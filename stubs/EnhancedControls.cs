// Stand-in for Basic4ppc's Dbasic.EnhancedControls: the Windows Forms controls that
// initialize() builds, with the members that src/ sets and calls, joined to the subs in b4p.htSubs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Dbasic.EnhancedControls
{
	public class CEnhancedObject
	{
		private b4p program;
		public Hashtable htShemotAzamim = new Hashtable();

		public CEnhancedObject(b4p program)
		{
			this.program = program;
		}

		public object GetControlStringOrRef(string module, string name)
		{
			return program.htControls[("__" + module + "_" + name).ToLower()];
		}

		// Joins the control's event to the sub of that name, where there is one: a list's sub gets
		// the chosen index and text (nothing is raised while no item is chosen), any other sub no arguments.
		public void AddRunTimeEvent(object control, string name, string eventName, string subName)
		{
			Delegate sub = (Delegate)program.htSubs[subName];
			if (sub == null)
			{
				return;
			}
			control.GetType().GetEvent(eventName).AddEventHandler(control, new EventHandler(delegate
			{
				ListControl list = control as ListControl;
				if (list == null)
				{
					((b4p.del0)sub)();
				}
				else if (list.SelectedIndex >= 0)
				{
					((b4p.del2)sub)(list.SelectedIndex.ToString(b4p.cul), list.Text);
				}
			}));
		}
	}

	// The first show() before Application.Run makes the form the program's main form; closing
	// another form runs its _close sub and hides it, closing the main form ends the program.
	public class CEnhancedForm : Form
	{
		private b4p program;
		public string name;
		public Graphics graphics;

		public CEnhancedForm(b4p program)
		{
			this.program = program;
			ClientSize = new Size(240, 270);
			BackgroundImage = new Bitmap(240, 270);
			graphics = Graphics.FromImage(BackgroundImage);
		}

		public void AddEvents()
		{
			FormClosing += delegate(object sender, FormClosingEventArgs e)
			{
				if (this == program.mainForm || program.quitFlag)
				{
					return;
				}
				e.Cancel = true;
				Hide();
				b4p.del0 sub = (b4p.del0)program.htSubs[name + "_close"];
				if (sub != null)
				{
					sub();
				}
			};
			FormClosed += delegate
			{
				if (this == program.mainForm)
				{
					program.CloseProgram();
				}
			};
		}

		public void show()
		{
			if (program.mainForm == null)
			{
				program.mainForm = this;
			}
			else
			{
				Show();
				BringToFront();
			}
			program.shownForm = this;
		}
	}

	public class CEnhancedLabel : Label
	{
		public string name;

		public CEnhancedLabel(b4p program)
		{
		}
	}

	public class CEnhancedTextBox : TextBox
	{
		private b4p program;
		public string name;

		public CEnhancedTextBox(b4p program)
		{
			this.program = program;
		}

		public bool multiline
		{
			set { Multiline = value; }
		}

		public void AddEvents()
		{
			program.CEnhancedObject.AddRunTimeEvent(this, name, "Click", name + "_click");
		}
	}

	public class CEnhancedCombo : ComboBox
	{
		private b4p program;
		public string name;

		public CEnhancedCombo(b4p program)
		{
			this.program = program;
			DropDownStyle = ComboBoxStyle.DropDownList;
		}

		public void AddEvents()
		{
			program.CEnhancedObject.AddRunTimeEvent(this, name, "SelectedIndexChanged", name + "_selectionchanged");
		}
	}

	public class CEnhancedButton : Button
	{
		private b4p program;
		public string name;

		public CEnhancedButton(b4p program)
		{
			this.program = program;
		}

		public void AddEvents()
		{
			program.CEnhancedObject.AddRunTimeEvent(this, name, "Click", name + "_click");
		}
	}

	public class CEnhancedImageButton : CEnhancedButton
	{
		public string imageMode;
		public bool Transparent;

		public CEnhancedImageButton(b4p program) : base(program)
		{
		}

		public Bitmap MyBitmap
		{
			set { Image = value; }
		}
	}

	public class CEnhancedImage : PictureBox
	{
		private b4p program;
		public string name;

		public CEnhancedImage(b4p program)
		{
			this.program = program;
		}

		public string MyImageMode
		{
			set { SizeMode = value == "cStretchImage" ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.CenterImage; }
		}

		public Bitmap MyBitmap
		{
			get { return (Bitmap)Image; }
			set { Image = value; }
		}

		public void AddEvents()
		{
			program.CEnhancedObject.AddRunTimeEvent(this, name, "Click", name + "_click");
		}
	}

	public class CEnhancedPanel : Panel
	{
		private b4p program;
		public string name;

		public CEnhancedPanel(b4p program)
		{
			this.program = program;
		}

		public void AddEvents()
		{
			program.CEnhancedObject.AddRunTimeEvent(this, name, "Click", name + "_click");
		}
	}

	// A grid over dataTable, with one table style whose column styles map the table's columns.
	// (A DataGridView: Mono's DataGrid now and then hangs in its scrolling when rows change.)
	public class CEnhancedTable : DataGridView
	{
		private b4p program;
		public string name;
		public DataTable dataTable;
		public List<DataGridTableStyle> TableStyles = new List<DataGridTableStyle>();

		public CEnhancedTable(b4p program, string name)
		{
			this.program = program;
			this.name = name;
			dataTable = new DataTable(name);
			TableStyles.Add(new DataGridTableStyle());
			AllowUserToAddRows = false;
			DataSource = dataTable;
		}

		public Color propColor
		{
			set { BackgroundColor = value; }
		}

		public void AddEvents()
		{
			program.CEnhancedObject.AddRunTimeEvent(this, name, "Click", name + "_click");
		}

		public void AddCol(Type type, string name, int width, bool readOnly)
		{
			DataColumn column = dataTable.Columns.Add(name, type);
			DataGridTextBoxColumn style = new DataGridTextBoxColumn();
			style.MappingName = column.ColumnName;
			style.HeaderText = column.ColumnName;
			style.Width = width;
			style.ReadOnly = readOnly;
			TableStyles[0].GridColumnStyles.Add(style);
			DataSource = null;
			DataSource = dataTable;
			foreach (DataGridColumnStyle mapped in TableStyles[0].GridColumnStyles)
			{
				Columns[mapped.MappingName].Width = mapped.Width;
				Columns[mapped.MappingName].ReadOnly = mapped.ReadOnly;
			}
		}

		public void AddRow(params string[] values)
		{
			dataTable.Rows.Add((object[])values);
		}

		// asText: the cell's text; otherwise the cell as a double.
		public object GetCell(string column, int row, bool asText)
		{
			object cell = dataTable.DefaultView[row][column];
			if (asText)
			{
				return Convert.ToString(cell, b4p.cul);
			}
			return Convert.ToDouble(cell, b4p.cul);
		}

		// file: relative to the program's folder, '\' separating folders. Without headers the
		// file's first line is a row like the others; createColumns replaces the columns.
		public void LoadCSV(string file, char separator, bool headersAvailable, bool createColumns)
		{
			string[] lines = File.ReadAllLines(Path.Combine(program.b4pdir, file.Replace('\\', Path.DirectorySeparatorChar)), Encoding.UTF8);
			if (createColumns)
			{
				dataTable.Clear();
				dataTable.Columns.Clear();
				TableStyles[0].GridColumnStyles.Clear();
				foreach (string header in lines[0].Split(separator))
				{
					AddCol(typeof(string), headersAvailable ? header : null, 60, false);
				}
			}
			for (int i = headersAvailable ? 1 : 0; i < lines.Length; i++)
			{
				if (lines[i] != "")
				{
					AddRow(lines[i].Split(separator));
				}
			}
		}
	}
}

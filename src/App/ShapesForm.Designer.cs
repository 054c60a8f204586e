using System.Drawing;
using System.Windows.Forms;

namespace App
{
	public sealed partial class ShapesForm
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tabControl = new TabControlEx();
			this.tabPage1 = new TabPage();
			this.tabPage2 = new TabPage();
			this.tabPage3 = new TabPage();
			this.tabPage4 = new TabPage();
			this.tabPage5 = new TabPage();
			this.tabPage6 = new TabPage();
			this.tabPage7 = new TabPage();
			this.shape1 = new ShapeControl.ShapeControl();
			this.shape2 = new ShapeControl.ShapeControl();
			this.shape3 = new ShapeControl.ShapeControl();
			this.shape4 = new ShapeControl.ShapeControl();
			this.shape5 = new ShapeControl.ShapeControl();
			this.shape6 = new ShapeControl.ShapeControl();
			this.shape7 = new ShapeControl.ShapeControl();
			this.shape8 = new ShapeControl.ShapeControl();
			this.shape9 = new ShapeControl.ShapeControl();
			this.buttonPanel = new Panel();
			this.previousButton = new Button();
			this.nextButton = new Button();
			this.toolTip = new ToolTip(this.components);
			this.tabControl.SuspendLayout();
			this.buttonPanel.SuspendLayout();
			this.SuspendLayout();
			// tabControl: one page a step of the guide.
			this.tabControl.Controls.AddRange(new Control[] { this.tabPage1, this.tabPage2, this.tabPage3, this.tabPage4, this.tabPage5, this.tabPage6, this.tabPage7 });
			this.tabControl.Dock = DockStyle.Fill;
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.TabIndex = 0;
			this.tabControl.SelectedIndexChanged += this.OnSelectedIndexChanged;
			// tabPage1
			this.tabPage1.Controls.AddRange(new Control[] { this.shape1, this.shape2 });
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Text = "Welcome";
			this.tabPage1.UseVisualStyleBackColor = true;
			// shape1
			this.shape1.Shape = ShapeControl.ShapeType.Ellipse;
			this.shape1.FillColor = Color.LightSkyBlue;
			this.shape1.BorderColor = Color.SteelBlue;
			this.shape1.BorderWidth = 2;
			this.shape1.Font = new Font("Microsoft Sans Serif", 10F);
			this.shape1.Location = new Point(16, 20);
			this.shape1.Name = "shape1";
			this.shape1.Size = new Size(210, 190);
			this.shape1.Text = "Welcome to Word Board! This guide shows how to find words in a few steps.";
			// shape2
			this.shape2.Shape = ShapeControl.ShapeType.RoundedRectangle;
			this.shape2.FillColor = Color.LightYellow;
			this.shape2.BorderColor = Color.Goldenrod;
			this.shape2.BorderWidth = 2;
			this.shape2.Font = new Font("Microsoft Sans Serif", 10F);
			this.shape2.Location = new Point(250, 50);
			this.shape2.Name = "shape2";
			this.shape2.Size = new Size(200, 130);
			this.shape2.Text = "Press Next > to go on, or click a tab to jump to a step.";
			// tabPage2
			this.tabPage2.Controls.AddRange(new Control[] { this.shape3 });
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Text = "Board";
			this.tabPage2.UseVisualStyleBackColor = true;
			// shape3
			this.shape3.Shape = ShapeControl.ShapeType.Rectangle;
			this.shape3.FillColor = Color.Honeydew;
			this.shape3.BorderColor = Color.SeaGreen;
			this.shape3.BorderWidth = 2;
			this.shape3.Font = new Font("Microsoft Sans Serif", 10F);
			this.shape3.Location = new Point(48, 50);
			this.shape3.Name = "shape3";
			this.shape3.Size = new Size(380, 130);
			this.shape3.Text = "1. Type the letters on the board: click a square and type the letter placed there.";
			// tabPage3
			this.tabPage3.Controls.AddRange(new Control[] { this.shape4 });
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Text = "Rack";
			this.tabPage3.UseVisualStyleBackColor = true;
			// shape4
			this.shape4.Shape = ShapeControl.ShapeType.RoundedRectangle;
			this.shape4.FillColor = Color.Lavender;
			this.shape4.BorderColor = Color.SlateBlue;
			this.shape4.BorderWidth = 2;
			this.shape4.Font = new Font("Microsoft Sans Serif", 10F);
			this.shape4.Location = new Point(48, 50);
			this.shape4.Name = "shape4";
			this.shape4.Size = new Size(380, 130);
			this.shape4.Text = "2. Type your rack: the letters in your hand, up to seven.";
			// tabPage4
			this.tabPage4.Controls.AddRange(new Control[] { this.shape5 });
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Text = "Solve";
			this.tabPage4.UseVisualStyleBackColor = true;
			// shape5
			this.shape5.Shape = ShapeControl.ShapeType.Ellipse;
			this.shape5.FillColor = Color.MistyRose;
			this.shape5.BorderColor = Color.IndianRed;
			this.shape5.BorderWidth = 2;
			this.shape5.Font = new Font("Microsoft Sans Serif", 10F);
			this.shape5.Location = new Point(98, 20);
			this.shape5.Name = "shape5";
			this.shape5.Size = new Size(280, 190);
			this.shape5.Text = "3. Press Solve: every word your rack can make on the board is found.";
			// tabPage5
			this.tabPage5.Controls.AddRange(new Control[] { this.shape6, this.shape7 });
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Text = "Results";
			this.tabPage5.UseVisualStyleBackColor = true;
			// shape6
			this.shape6.Shape = ShapeControl.ShapeType.RoundedRectangle;
			this.shape6.FillColor = Color.LightYellow;
			this.shape6.BorderColor = Color.Goldenrod;
			this.shape6.BorderWidth = 2;
			this.shape6.Font = new Font("Microsoft Sans Serif", 10F);
			this.shape6.Location = new Point(16, 40);
			this.shape6.Name = "shape6";
			this.shape6.Size = new Size(210, 150);
			this.shape6.Text = "4. The words are listed with their scores. Click a column to sort them.";
			// shape7
			this.shape7.Shape = ShapeControl.ShapeType.Rectangle;
			this.shape7.FillColor = Color.Honeydew;
			this.shape7.BorderColor = Color.SeaGreen;
			this.shape7.BorderWidth = 2;
			this.shape7.Font = new Font("Microsoft Sans Serif", 10F);
			this.shape7.Location = new Point(250, 40);
			this.shape7.Name = "shape7";
			this.shape7.Size = new Size(200, 150);
			this.shape7.Text = "5. Select a word to see it on the board.";
			// tabPage6
			this.tabPage6.Controls.AddRange(new Control[] { this.shape8 });
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Text = "Settings";
			this.tabPage6.UseVisualStyleBackColor = true;
			// shape8
			this.shape8.Shape = ShapeControl.ShapeType.RoundedRectangle;
			this.shape8.FillColor = Color.Lavender;
			this.shape8.BorderColor = Color.SlateBlue;
			this.shape8.BorderWidth = 2;
			this.shape8.Font = new Font("Microsoft Sans Serif", 10F);
			this.shape8.Location = new Point(48, 50);
			this.shape8.Name = "shape8";
			this.shape8.Size = new Size(380, 130);
			this.shape8.Text = "6. Pick the board pattern and the word list language that match your game.";
			// tabPage7
			this.tabPage7.Controls.AddRange(new Control[] { this.shape9 });
			this.tabPage7.Name = "tabPage7";
			this.tabPage7.Text = "Done";
			this.tabPage7.UseVisualStyleBackColor = true;
			// shape9
			this.shape9.Shape = ShapeControl.ShapeType.Ellipse;
			this.shape9.FillColor = Color.LightSkyBlue;
			this.shape9.BorderColor = Color.SteelBlue;
			this.shape9.BorderWidth = 2;
			this.shape9.Font = new Font("Microsoft Sans Serif", 10F);
			this.shape9.Location = new Point(98, 20);
			this.shape9.Name = "shape9";
			this.shape9.Size = new Size(280, 190);
			this.shape9.Text = "That's all. Good luck with your game!";
			// buttonPanel
			this.buttonPanel.Controls.Add(this.previousButton);
			this.buttonPanel.Controls.Add(this.nextButton);
			this.buttonPanel.Dock = DockStyle.Bottom;
			this.buttonPanel.Name = "buttonPanel";
			this.buttonPanel.Size = new Size(484, 42);
			this.buttonPanel.TabIndex = 1;
			// previousButton
			this.previousButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.previousButton.Enabled = false;
			this.previousButton.Image = Images.previous;
			this.previousButton.Location = new Point(268, 9);
			this.previousButton.Name = "previousButton";
			this.previousButton.Size = new Size(100, 25);
			this.previousButton.TabIndex = 0;
			this.previousButton.Text = "< Previous";
			this.previousButton.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.toolTip.SetToolTip(this.previousButton, "Previous page");
			this.previousButton.Click += this.OnPreviousClick;
			// nextButton
			this.nextButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.nextButton.Image = Images.next;
			this.nextButton.Location = new Point(376, 9);
			this.nextButton.Name = "nextButton";
			this.nextButton.Size = new Size(100, 25);
			this.nextButton.TabIndex = 1;
			this.nextButton.Text = "Next >";
			this.nextButton.TextImageRelation = TextImageRelation.TextBeforeImage;
			this.toolTip.SetToolTip(this.nextButton, "Next page");
			this.nextButton.Click += this.OnNextClick;
			// ShapesForm
			this.ClientSize = new Size(484, 300);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.buttonPanel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ShapesForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Guide";
			this.tabControl.ResumeLayout(false);
			this.buttonPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}

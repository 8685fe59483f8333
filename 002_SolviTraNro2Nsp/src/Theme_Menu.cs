/*
 * Lets the user choose, preview and save the application's colour theme. Each small swatch button
 * opens a colour dialog through ColourSelection, recolours the sample controls on this form and
 * takes the chosen colour as its own BackColor. The swatches' BackColors are the state all
 * handlers share: PopulateTheme fills them from the stored settings at construction,
 * RevertButton_Click overwrites them with the built-in defaults, and SaveButton_Click copies them
 * into Settings.Default, saves and closes. Nothing is written to the settings until Save is
 * pressed, so closing the form any other way drops the edits.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SolviTra.Control.Properties;

namespace SolviTra.Nro2Nsp
{
    public class Theme_Menu : Form
    {
        private IContainer components;
        private Button buttonRevert;
        private Label labelBackgroundColour;
        private Label labelTextColour;
        private Label labelButtonBackColour;
        private ColorDialog colorDialog1;
        /// <summary>
        /// Swatch buttons show the current choice for one setting each in their BackColor and open
        /// the picker when clicked; SaveButton_Click reads these BackColors, not the sample
        /// controls.
        /// </summary>
        private Button pickedBackgroundColour;
        private Button pickedTextboxBackColour;
        private Button pickedButtonBackColor;
        private Button pickedLabelTextColor;
        private Button buttonSave;
        private TextBox textBoxBackColour;
        private Button pickedButtonTextColour;
        private Label labelButtonTextColour;
        private TextBox textBoxTextColour;
        private Button pickedTextboxTextColour;
        private LinkLabel linkLabelColourLabel;
        private Button pickedLinkLabelColour;

        //Various colour settings below are fethced here from the user properties

        public readonly Color defaultBackgroundColour = Color.LightGray;
        /// <summary>
        /// These defaults, with defaultBackgroundColour above, are what RevertButton_Click applies;
        /// they reach Settings only through the swatches when Save is pressed.
        /// </summary>
        public readonly Color defaultButtonBackColour = Color.LightGray;
        public readonly Color defaultButtonTextColour = Color.Black;
        public readonly Color defaultLabelColour = Color.Black;
        public readonly Color defaultTextboxBackColour = Color.White;
        public readonly Color defaultTextboxTextColour = Color.Black;
        public readonly Color defaultLinkLabelColour = Color.Blue;

        /// <summary>
        /// Field initializers run before the constructor body, so these already hold the stored
        /// settings when PopulateTheme reads them; nothing updates them later, so they keep the
        /// values from when the form opened.
        /// </summary>
        private Color setBackgroundColour = Settings.Default.backgroundColour;
        private Color setLabelTextColour = Settings.Default.labelTextColour;
        private Color setButtonBackColour = Settings.Default.buttonBackColour;
        private Color setButtonTextColour = Settings.Default.buttonTextColour;
        private Color setTextboxBackColour = Settings.Default.textboxBackColour;
        private Color setTextboxTextColour = Settings.Default.textboxTextColour;
        private Color setLinkLabelColour = Settings.Default.linkLabelColour;

        public Theme_Menu()
        {
            // Must run first: PopulateTheme uses the controls, which are null until
            // InitializeComponent creates them.
            InitializeComponent();
            PopulateTheme();
        }
        #region Revert, selector, set colours
        /// <summary>
        /// Opens a fresh colour dialog each time and disposes it after. On Cancel the passed colour
        /// comes back unchanged, so callers can assign the result without checking.
        /// </summary>
        public static Color ColourSelection(Color input)
        {
            ColorDialog selectColour = new ColorDialog();
            
            if (selectColour.ShowDialog() != DialogResult.Cancel)
            {
                input = selectColour.Color;
            }
            selectColour.Dispose();
                     
            return input;
        }
        private void LabelTextColor_Click(object sender,
            EventArgs e)
        {
            // Starting the dialog from the current label colour means Cancel reapplies the same
            // colour. Controls.OfType<Label> also yields linkLabelColourLabel, since LinkLabel
            // derives from Label, so its ForeColor changes too while its LinkColor is set
            // separately.
            Color selectedColour = ColourSelection(labelTextColour.ForeColor);

            foreach (var labels in Controls.OfType<Label>())
            {                                
                labels.ForeColor = selectedColour;
            }

            pickedLabelTextColor.BackColor = selectedColour;
        
        }
        private void BackgroundColour_Click(object sender,
            EventArgs e)
        {
            BackColor = ColourSelection(BackColor);
            pickedBackgroundColour.BackColor = BackColor;
        }

        private void ButtonColorBack_Click(object sender,
            EventArgs e)
        {           
            // Only the Save and Reset All buttons are recoloured by name; a loop over all Buttons
            // would also repaint the swatches and lose the colours they display.
            Color selectedColour = ColourSelection(buttonSave.BackColor);

            buttonSave.BackColor = selectedColour;
            buttonRevert.BackColor = selectedColour;
            pickedButtonBackColor.BackColor = selectedColour;
        }
        private void ButtonTextColour_Click(object sender,
            EventArgs e)
        {
            Color selectedColour = ColourSelection(buttonSave.ForeColor);

            buttonSave.ForeColor = selectedColour;
            buttonRevert.ForeColor = selectedColour;
            pickedButtonTextColour.BackColor = selectedColour;
        }
        private void SaveButton_Click(object sender,
            EventArgs e)
        {
            
            // Each setting is taken from its swatch, so whatever the swatches show, whether
            // picked, loaded or reverted, is what gets stored. For example, after Reset All then
            // Save, backgroundColour is stored as LightGray.
            Settings.Default.backgroundColour = pickedBackgroundColour.BackColor;
            Settings.Default.labelTextColour = pickedLabelTextColor.BackColor;
            Settings.Default.buttonBackColour = pickedButtonBackColor.BackColor;
            Settings.Default.buttonTextColour = pickedButtonTextColour.BackColor;
            Settings.Default.textboxBackColour = pickedTextboxBackColour.BackColor;
            Settings.Default.textboxTextColour = pickedTextboxTextColour.BackColor;
            Settings.Default.linkLabelColour = pickedLinkLabelColour.BackColor;


            // Save writes the settings so that later reads of Settings.Default, such as
            // UpdateDialog.ThemeSet, see the new colours.
            Settings.Default.Save();
            Close();
        }

        public void PopulateTheme()
        {
            //Theme Background colour settings and label controls
            //Colour picker button and colour picker space settings
            BackColor = setBackgroundColour;
            pickedBackgroundColour.BackColor = setBackgroundColour;           
            // Only direct children of the form are visited; every control here is added to the
            // form itself, so this reaches all labels, the link label included.
            foreach (var lbl in Controls.OfType<Label>())
            {
                lbl.ForeColor = setLabelTextColour;               
            }
            pickedLabelTextColor.BackColor = setLabelTextColour;
            //Theme, Colour picker buttion, and colour picker space settings

            buttonSave.BackColor = setButtonBackColour;
            buttonRevert.BackColor = setButtonBackColour;
            buttonSave.ForeColor = setButtonTextColour;
            buttonRevert.ForeColor = setButtonTextColour;
            pickedButtonBackColor.BackColor = setButtonBackColour;
            pickedButtonTextColour.BackColor = setButtonTextColour;

            //Theme, Colour picker textbox and colour picker space settings

            foreach (var textbox in Controls.OfType<TextBox>())
            {
                textbox.BackColor = setTextboxBackColour;
                textbox.ForeColor = setTextboxTextColour;
            }
            pickedTextboxBackColour.BackColor = setTextboxBackColour;
            pickedTextboxTextColour.BackColor = setTextboxTextColour;


            // A LinkLabel draws its link text in LinkColor, so that property is set rather than
            // ForeColor.
            linkLabelColourLabel.LinkColor = setLinkLabelColour;
            pickedLinkLabelColour.BackColor = setLinkLabelColour;
        }

        /// <summary>
        /// Mirrors PopulateTheme using the default constants; it changes only the form and
        /// swatches, so the defaults are stored only if Save is pressed afterwards.
        /// </summary>
        private void RevertButton_Click(object sender,
            EventArgs e)
        {
            //Theme to default values and colours
            BackColor = defaultBackgroundColour;
            pickedBackgroundColour.BackColor = defaultBackgroundColour;
            foreach (var lbl in Controls.OfType<Label>())
            {
                lbl.ForeColor = defaultLabelColour;                
            }
            pickedLabelTextColor.BackColor = defaultLabelColour;

            //Theme default values and colours front end
            buttonSave.BackColor = defaultButtonBackColour;
            buttonRevert.BackColor = defaultButtonBackColour;
            pickedButtonBackColor.BackColor = defaultButtonBackColour;
            buttonRevert.ForeColor = defaultButtonTextColour;
            buttonSave.ForeColor = defaultButtonTextColour;
            pickedButtonTextColour.BackColor = defaultButtonTextColour;

            //Theme default values and colours text boxes
            foreach (var c in Controls.OfType<TextBox>())
            {
                c.BackColor = defaultTextboxBackColour;
                c.ForeColor = defaultTextboxTextColour;
            }
            pickedTextboxBackColour.BackColor = defaultTextboxBackColour;
            pickedTextboxTextColour.BackColor = defaultTextboxTextColour;

            //Theme default values and colours link labels
            linkLabelColourLabel.LinkColor = defaultLinkLabelColour;
            pickedLinkLabelColour.BackColor = defaultLinkLabelColour;
        }
        
       
        private void TextboxBackgroudButton_Clicked(object sender,
            EventArgs e)
        {           
            // Both read-only sample text boxes take the new background, matching the TextBox loop
            // in PopulateTheme, since these are the only two on the form.
            Color selectedColour = ColourSelection(textBoxBackColour.BackColor);

            textBoxBackColour.BackColor = selectedColour;
            textBoxTextColour.BackColor = selectedColour;
            pickedTextboxBackColour.BackColor = selectedColour;
        }

        private void TextboxTextColour_Click(object sender,
            EventArgs e)
        {           
            Color selectedColour = ColourSelection(textBoxTextColour.ForeColor);

            textBoxBackColour.ForeColor = selectedColour;
            textBoxTextColour.ForeColor = selectedColour;
            pickedTextboxTextColour.BackColor = selectedColour;
        }

        private void PickedLinkLabelColour_Click(object sender,
            EventArgs e)
        {         
            // Starting from the current LinkColor means a cancelled dialog leaves the link and
            // swatch unchanged.
            Color selectedColour = ColourSelection(linkLabelColourLabel.LinkColor);

            linkLabelColourLabel.LinkColor = selectedColour;
            pickedLinkLabelColour.BackColor = selectedColour;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, positions it and wires each swatch's Click to its handler; the
        /// Controls.Add calls at the end are what put the controls into the collection the OfType
        /// loops above walk.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonRevert = new Button();
            this.labelBackgroundColour = new Label();
            this.labelTextColour = new Label();
            this.labelButtonBackColour = new Label();
            this.colorDialog1 = new ColorDialog();
            this.pickedBackgroundColour = new Button();
            this.pickedTextboxBackColour = new Button();
            this.pickedButtonBackColor = new Button();
            this.pickedLabelTextColor = new Button();
            this.buttonSave = new Button();
            this.textBoxBackColour = new TextBox();
            this.pickedButtonTextColour = new Button();
            this.labelButtonTextColour = new Label();
            this.textBoxTextColour = new TextBox();
            this.pickedTextboxTextColour = new Button();
            this.linkLabelColourLabel = new LinkLabel();
            this.pickedLinkLabelColour = new Button();
            this.SuspendLayout();
            // 
            // buttonRevert
            // 
            this.buttonRevert.Font = new Font("Nirmala UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonRevert.Location = new Point(37, 295);
            this.buttonRevert.Margin = new Padding(2);
            this.buttonRevert.Name = "buttonRevert";
            this.buttonRevert.Size = new Size(87, 27);
            this.buttonRevert.TabIndex = 0;
            this.buttonRevert.Text = "Reset All";
            this.buttonRevert.UseVisualStyleBackColor = true;
            this.buttonRevert.Click += new EventHandler(this.RevertButton_Click);
            // 
            // labelBackgroundColour
            // 
            this.labelBackgroundColour.AutoSize = true;
            this.labelBackgroundColour.Font = new Font("Nirmala UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelBackgroundColour.Location = new Point(75, 40);
            this.labelBackgroundColour.Margin = new Padding(2, 0, 2, 0);
            this.labelBackgroundColour.Name = "labelBackgroundColour";
            this.labelBackgroundColour.Size = new Size(126, 17);
            this.labelBackgroundColour.TabIndex = 1;
            this.labelBackgroundColour.Text = "Background Colour";
            // 
            // labelTextColour
            // 
            this.labelTextColour.AutoSize = true;
            this.labelTextColour.Font = new Font("Nirmala UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelTextColour.Location = new Point(85, 76);
            this.labelTextColour.Margin = new Padding(2, 0, 2, 0);
            this.labelTextColour.Name = "labelTextColour";
            this.labelTextColour.Size = new Size(116, 17);
            this.labelTextColour.TabIndex = 2;
            this.labelTextColour.Text = "Label Text Colour";
            // 
            // labelButtonBackColour
            // 
            this.labelButtonBackColour.AutoSize = true;
            this.labelButtonBackColour.Font = new Font("Nirmala UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelButtonBackColour.Location = new Point(29, 110);
            this.labelButtonBackColour.Margin = new Padding(2, 0, 2, 0);
            this.labelButtonBackColour.Name = "labelButtonBackColour";
            this.labelButtonBackColour.Size = new Size(172, 17);
            this.labelButtonBackColour.TabIndex = 3;
            this.labelButtonBackColour.Text = "Button Background Colour";
            // 
            // pickedBackgroundColour
            // 
            this.pickedBackgroundColour.Font = new Font("Nirmala UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pickedBackgroundColour.Location = new Point(229, 41);
            this.pickedBackgroundColour.Margin = new Padding(2);
            this.pickedBackgroundColour.Name = "pickedBackgroundColour";
            this.pickedBackgroundColour.Size = new Size(17, 16);
            this.pickedBackgroundColour.TabIndex = 5;
            this.pickedBackgroundColour.UseVisualStyleBackColor = true;
            this.pickedBackgroundColour.Click += new EventHandler(this.BackgroundColour_Click);
            // 
            // pickedTextboxBackColour
            // 
            this.pickedTextboxBackColour.Font = new Font("Nirmala UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pickedTextboxBackColour.Location = new Point(229, 174);
            this.pickedTextboxBackColour.Margin = new Padding(2);
            this.pickedTextboxBackColour.Name = "pickedTextboxBackColour";
            this.pickedTextboxBackColour.Size = new Size(17, 16);
            this.pickedTextboxBackColour.TabIndex = 6;
            this.pickedTextboxBackColour.UseVisualStyleBackColor = true;
            this.pickedTextboxBackColour.Click += new EventHandler(this.TextboxBackgroudButton_Clicked);
            // 
            // pickedButtonBackColor
            // 
            this.pickedButtonBackColor.Font = new Font("Nirmala UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pickedButtonBackColor.Location = new Point(229, 110);
            this.pickedButtonBackColor.Margin = new Padding(2);
            this.pickedButtonBackColor.Name = "pickedButtonBackColor";
            this.pickedButtonBackColor.Size = new Size(17, 16);
            this.pickedButtonBackColor.TabIndex = 7;
            this.pickedButtonBackColor.UseVisualStyleBackColor = true;
            this.pickedButtonBackColor.Click += new EventHandler(this.ButtonColorBack_Click);
            // 
            // pickedLabelTextColor
            // 
            this.pickedLabelTextColor.Font = new Font("Nirmala UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pickedLabelTextColor.Location = new Point(229, 77);
            this.pickedLabelTextColor.Margin = new Padding(2);
            this.pickedLabelTextColor.Name = "pickedLabelTextColor";
            this.pickedLabelTextColor.Size = new Size(17, 16);
            this.pickedLabelTextColor.TabIndex = 8;
            this.pickedLabelTextColor.UseVisualStyleBackColor = true;
            this.pickedLabelTextColor.Click += new EventHandler(this.LabelTextColor_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Font = new Font("Nirmala UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.buttonSave.Location = new Point(195, 295);
            this.buttonSave.Margin = new Padding(2);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new Size(87, 27);
            this.buttonSave.TabIndex = 9;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new EventHandler(this.SaveButton_Click);
            // 
            // textBoxBackColour
            // 
            this.textBoxBackColour.Font = new Font("Nirmala UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxBackColour.Location = new Point(27, 171);
            this.textBoxBackColour.Name = "textBoxBackColour";
            this.textBoxBackColour.ReadOnly = true;
            this.textBoxBackColour.Size = new Size(180, 25);
            this.textBoxBackColour.TabIndex = 10;
            this.textBoxBackColour.Text = "Textbox Backgorund Colour";
            // 
            // pickedButtonTextColour
            // 
            this.pickedButtonTextColour.Font = new Font("Nirmala UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pickedButtonTextColour.Location = new Point(229, 141);
            this.pickedButtonTextColour.Margin = new Padding(2);
            this.pickedButtonTextColour.Name = "pickedButtonTextColour";
            this.pickedButtonTextColour.Size = new Size(17, 16);
            this.pickedButtonTextColour.TabIndex = 12;
            this.pickedButtonTextColour.UseVisualStyleBackColor = true;
            this.pickedButtonTextColour.Click += new EventHandler(this.ButtonTextColour_Click);
            // 
            // labelButtonTextColour
            // 
            this.labelButtonTextColour.AutoSize = true;
            this.labelButtonTextColour.Font = new Font("Nirmala UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelButtonTextColour.Location = new Point(76, 141);
            this.labelButtonTextColour.Margin = new Padding(2, 0, 2, 0);
            this.labelButtonTextColour.Name = "labelButtonTextColour";
            this.labelButtonTextColour.Size = new Size(125, 17);
            this.labelButtonTextColour.TabIndex = 11;
            this.labelButtonTextColour.Text = "Button Text Colour";
            // 
            // textBoxTextColour
            // 
            this.textBoxTextColour.Font = new Font("Nirmala UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTextColour.Location = new Point(75, 208);
            this.textBoxTextColour.Name = "textBoxTextColour";
            this.textBoxTextColour.ReadOnly = true;
            this.textBoxTextColour.Size = new Size(132, 25);
            this.textBoxTextColour.TabIndex = 14;
            this.textBoxTextColour.Text = "Textbox Text Colour";
            // 
            // pickedTextboxTextColour
            // 
            this.pickedTextboxTextColour.Font = new Font("Nirmala UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pickedTextboxTextColour.Location = new Point(229, 211);
            this.pickedTextboxTextColour.Margin = new Padding(2);
            this.pickedTextboxTextColour.Name = "pickedTextboxTextColour";
            this.pickedTextboxTextColour.Size = new Size(17, 16);
            this.pickedTextboxTextColour.TabIndex = 13;
            this.pickedTextboxTextColour.UseVisualStyleBackColor = true;
            this.pickedTextboxTextColour.Click += new EventHandler(this.TextboxTextColour_Click);
            // 
            // linkLabelColourLabel
            // 
            this.linkLabelColourLabel.AutoSize = true;
            this.linkLabelColourLabel.Font = new Font("Nirmala UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelColourLabel.LinkColor = Color.Blue;
            this.linkLabelColourLabel.Location = new Point(93, 247);
            this.linkLabelColourLabel.Name = "linkLabelColourLabel";
            this.linkLabelColourLabel.Size = new Size(108, 17);
            this.linkLabelColourLabel.TabIndex = 15;
            this.linkLabelColourLabel.TabStop = true;
            this.linkLabelColourLabel.Text = "Link Label Colour";
            // 
            // pickedLinkLabelColour
            // 
            this.pickedLinkLabelColour.Font = new Font("Nirmala UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pickedLinkLabelColour.Location = new Point(229, 248);
            this.pickedLinkLabelColour.Margin = new Padding(2);
            this.pickedLinkLabelColour.Name = "pickedLinkLabelColour";
            this.pickedLinkLabelColour.Size = new Size(17, 16);
            this.pickedLinkLabelColour.TabIndex = 16;
            this.pickedLinkLabelColour.UseVisualStyleBackColor = true;
            this.pickedLinkLabelColour.Click += new EventHandler(this.PickedLinkLabelColour_Click);
            // 
            // Theme_Menu
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(319, 347);
            this.Controls.Add(this.pickedLinkLabelColour);
            this.Controls.Add(this.linkLabelColourLabel);
            this.Controls.Add(this.textBoxTextColour);
            this.Controls.Add(this.pickedTextboxTextColour);
            this.Controls.Add(this.pickedButtonTextColour);
            this.Controls.Add(this.labelButtonTextColour);
            this.Controls.Add(this.textBoxBackColour);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.pickedLabelTextColor);
            this.Controls.Add(this.pickedButtonBackColor);
            this.Controls.Add(this.pickedTextboxBackColour);
            this.Controls.Add(this.pickedBackgroundColour);
            this.Controls.Add(this.labelButtonBackColour);
            this.Controls.Add(this.labelTextColour);
            this.Controls.Add(this.labelBackgroundColour);
            this.Controls.Add(this.buttonRevert);
            this.Margin = new Padding(2);
            this.Name = "Theme_Menu";
            this.Text = "Theme_Menu";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    class Theme
    {



    }
}

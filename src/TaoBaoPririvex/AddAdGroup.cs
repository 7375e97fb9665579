/*
 * Fills a drop-down with every row of tb_campaign, pairing each campaignid with its title, and
 * hands the chosen item back to whichever form owns the dialog. The owner's Name decides both the
 * window title on load and what confirming writes back, so Owner must be set before the dialog is
 * shown. Cancelling marks a MainForm owner instead.
 */
namespace TaoBaoPririvex
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using log4net;

    public class AddAdGroup : Form
    {
        private Button button_cancel;
        private ComboBox combobox_plan;
        private IContainer components = null;
        private Button button_enter;
        private ILog ilog;
        private Label label1;
        private string markmagnesium = "";

        public AddAdGroup()
        {
            ilog = LogManager.GetLogger(typeof(AddAdGroup));
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FormAddAdGroup_Load(object sender, EventArgs e)
        {
            // Owner is read without a null check, so showing the dialog without an owner throws
            // here.
            if (Owner.Name != "MainForm")
            {
                Text = "选择推广计划";
            }
            LoadCampaigns();
        }

        private void LoadCampaigns()
        {
            try
            {
                DataSet set = Common.DB.DataBase.ExecuteDataSet("select * from tb_campaign", "tb_campaign");
                // A null set leaves the list empty, which then disables confirming below.
                if (set != null)
                {
                    Common.ClsItemObject[] items = new Common.ClsItemObject[set.Tables[0].Rows.Count];
                    for (int i = 0; i < set.Tables[0].Rows.Count; i++)
                    {
                        items[i] = new Common.ClsItemObject(set.Tables[0].Rows[i]["title"].ToString(), set.Tables[0].Rows[i]["campaignid"].ToString());
                    }
                    combobox_plan.Items.AddRange(items);
                }
                if (combobox_plan.Items.Count > 0)
                {
                    // Selecting index 0 keeps SelectedItem non-null when confirm is clicked, since
                    // the button is only enabled here and the drop-down list style allows no empty
                    // choice.
                    combobox_plan.SelectedIndex = 0;
                    button_enter.Enabled = true;
                }
                else
                {
                    button_enter.Enabled = false;
                }
            }
            catch (Exception exception)
            {
                // On a database error the button keeps its designer default of disabled.
                ilog.Error("Error 0xF42CF9", exception);
            }
        }

        private void button_enter_Click(object sender, EventArgs e)
        {
            if (Owner.Name == "MainForm")
            {
                // A MainForm owner receives only the item's ClassId, while a PromotionNewAdGroup
                // owner gets the whole item; any other owner gets nothing and the dialog just
                // closes.
                MainForm form = (MainForm) Owner;
                Common.ClsItemObject item = (Common.ClsItemObject) combobox_plan.SelectedItem;
                form.Add = item.ClassId;
            }
            else if (Owner.Name == "PromotionNewAdGroup")
            {
                PromotionNewAdGroup promotion = (PromotionNewAdGroup) Owner;
                promotion.cName = combobox_plan.SelectedItem;
            }
            Close();
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            MainForm form = Owner as MainForm;
            if (form != null)
            {
                // Owners of other types receive no signal; Close ends the dialog either way.
                form.AddMark = "cancel";
            }
            Close();
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(AddAdGroup));
            label1 = new Label();
            combobox_plan = new ComboBox();
            button_enter = new Button();
            button_cancel = new Button();
            SuspendLayout();
            label1.AutoSize = true;
            label1.Location = new Point(13, 13);
            label1.Name = "label1";
            label1.Size = new Size(0x35, 12);
            label1.TabIndex = 0;
            label1.Text = "推广计划:";
            combobox_plan.DropDownStyle = ComboBoxStyle.DropDownList;
            combobox_plan.FormattingEnabled = true;
            combobox_plan.Location = new Point(0x48, 10);
            combobox_plan.Name = "combobox_plan";
            combobox_plan.Size = new Size(0xcd, 20);
            combobox_plan.TabIndex = 1;
            button_enter.Enabled = false;
            button_enter.Location = new Point(110, 0x29);
            button_enter.Name = "button_enter";
            button_enter.Size = new Size(0x4b, 0x17);
            button_enter.TabIndex = 2;
            button_enter.Text = "确 定";
            button_enter.UseVisualStyleBackColor = true;
            button_enter.Click += new EventHandler(button_enter_Click);
            button_cancel.DialogResult = DialogResult.Cancel;
            button_cancel.Location = new Point(0xca, 0x29);
            button_cancel.Name = "button_cancel";
            button_cancel.Size = new Size(0x4b, 0x17);
            button_cancel.TabIndex = 3;
            button_cancel.Text = "取 消";
            button_cancel.UseVisualStyleBackColor = true;
            button_cancel.Click += new EventHandler(button_cancel_Click);
            base.AcceptButton = button_enter;
            base.BackColor = SystemColors.Control;
            base.CancelButton = button_cancel;
            base.ClientSize = new Size(0x126, 0x4c);
            base.Controls.Add(button_cancel);
            base.Controls.Add(button_enter);
            base.Controls.Add(combobox_plan);
            base.Controls.Add(label1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            base.Name = "AddAdGroup";
            ShowIcon = false;
            ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            Text = "添加推广组";
            base.Load += new EventHandler(FormAddAdGroup_Load);
            ResumeLayout(false);
            PerformLayout();
        }

        public string Mark
        {
            get
            {
                return markmagnesium;
            }
            set
            {
                markmagnesium = value;
            }
        }
    }
}

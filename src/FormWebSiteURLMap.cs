/*
 * Shows a grid where each row pairs a website name with a URL, and converts between those rows and
 * a SerializableStringDictionary through the WebSiteURLMap property. Reading the property builds a
 * new dictionary from the current rows each time. Assigning it replaces every row with the
 * dictionary's entries.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Gugulecus
{
    public class FormWebSiteURLMap : System.Windows.Forms.Form
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridViewWebSiteURLMap = new System.Windows.Forms.DataGridView();
            this.ColumnKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWebSiteURLMap)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewWebSiteURLMap
            // 
            this.dataGridViewWebSiteURLMap.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewWebSiteURLMap.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnKey,
            this.ColumnValue});
            this.dataGridViewWebSiteURLMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewWebSiteURLMap.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewWebSiteURLMap.Name = "dataGridViewWebSiteURLMap";
            this.dataGridViewWebSiteURLMap.RowTemplate.Height = 21;
            this.dataGridViewWebSiteURLMap.Size = new System.Drawing.Size(292, 266);
            this.dataGridViewWebSiteURLMap.TabIndex = 0;
            // 
            // ColumnKey
            // 
            this.ColumnKey.HeaderText = "ウェブサイト";
            this.ColumnKey.Name = "ColumnKey";
            this.ColumnKey.ToolTipText = "ウェブサイトを識別するための名称です。重複してはいけません。";
            // 
            // ColumnValue
            // 
            this.ColumnValue.HeaderText = "URL";
            this.ColumnValue.Name = "ColumnValue";
            this.ColumnValue.ToolTipText = "ウェブサイトのURLです。$(Clipboard)はクリップボードの文字列に置換されます。";
            // 
            // FormWebSiteURLMap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this.dataGridViewWebSiteURLMap);
            this.Name = "FormWebSiteURLMap";
            this.Text = "ウェブサイト・URL対応";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewWebSiteURLMap)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public SerializableStringDictionary WebSiteURLMap
        {
            get
            {
                SerializableStringDictionary dictionary = new SerializableStringDictionary();
                // Rows are read from top to bottom, and each row is written into the dictionary
                // through its indexer.
                foreach (DataGridViewRow row in this.dataGridViewWebSiteURLMap.Rows)
                {
                    // The grid's blank entry row at the bottom is not user data, so it is skipped.
                    if (row.IsNewRow)
                        continue;
                    // A cell that was never edited holds a null Value, and a non-string value
                    // becomes null through the cast. Both cases become "", so a row with an empty
                    // name still gives an entry whose key is "".
                    string key = (row.Cells[0]?.Value as string) ?? "";
                    string value = (row.Cells[1]?.Value as string) ?? "";
                    dictionary[key] = value;
                }
                return dictionary;
            }
            set
            {
                // Rows are cleared before the null check, so assigning null leaves an empty grid.
                this.dataGridViewWebSiteURLMap.Rows.Clear();
                if (value == null)
                    return;
                // One row is added per key, in the order in which the dictionary lists its keys.
                foreach (string key in value.Keys)
                {
                    this.dataGridViewWebSiteURLMap.Rows.Add(key, value[key]);
                }
            }
        }

        public FormWebSiteURLMap()
        {
            InitializeComponent();
        }

        private System.Windows.Forms.DataGridView dataGridViewWebSiteURLMap;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnValue;
    }
}

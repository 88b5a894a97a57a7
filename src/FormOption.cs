/*
 * Copies the two search hotkeys from `Settings.Default` into the two `HotKeyControl`s on Load, and
 * on FormClosed copies them back and calls `Save`. The button opens a modal `FormWebSiteURLMap`,
 * seeded from the stored map, and assigns that dialog's map back to `Settings.Default` once it
 * returns. That assignment changes only the in-memory settings. It reaches the settings file
 * through the `Save` in the close handler, so the settings object is the state both handlers
 * share.
 */
using System;
using System.Windows.Forms;
using Gugulecus.Properties;

namespace Gugulecus
{
    /// <summary>
    /// Main window: shows the two search hotkeys and opens the site-name to URL-template map; what
    /// it holds goes back into the user settings when it closes.
    /// </summary>
    public class FormOption : System.Windows.Forms.Form
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.labelHotKeySearchClipboard = new System.Windows.Forms.Label();
            this.hotKeyControlSearchClipboard = new Gugulecus.HotKeyControl();
            this.labelHotKeySearchInput = new System.Windows.Forms.Label();
            this.hotKeyControlSearchInput = new Gugulecus.HotKeyControl();
            this.buttonWebSiteURLMap = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelHotKeySearchClipboard
            // 
            this.labelHotKeySearchClipboard.AutoSize = true;
            this.labelHotKeySearchClipboard.Location = new System.Drawing.Point(12, 9);
            this.labelHotKeySearchClipboard.Name = "labelHotKeySearchClipboard";
            this.labelHotKeySearchClipboard.TabIndex = 0;
            this.labelHotKeySearchClipboard.Text = "クリップボードの文字列を検索するホットキー";
            // 
            // hotKeyControlSearchClipboard
            // 
            this.hotKeyControlSearchClipboard.Location = new System.Drawing.Point(12, 24);
            this.hotKeyControlSearchClipboard.Name = "hotKeyControlSearchClipboard";
            this.hotKeyControlSearchClipboard.Size = new System.Drawing.Size(268, 20);
            this.hotKeyControlSearchClipboard.TabIndex = 1;
            // 
            // labelHotKeySearchInput
            // 
            this.labelHotKeySearchInput.AutoSize = true;
            this.labelHotKeySearchInput.Location = new System.Drawing.Point(12, 53);
            this.labelHotKeySearchInput.Name = "labelHotKeySearchInput";
            this.labelHotKeySearchInput.TabIndex = 2;
            this.labelHotKeySearchInput.Text = "入力した文字列を検索するホットキー";
            // 
            // hotKeyControlSearchInput
            // 
            this.hotKeyControlSearchInput.Location = new System.Drawing.Point(12, 68);
            this.hotKeyControlSearchInput.Name = "hotKeyControlSearchInput";
            this.hotKeyControlSearchInput.Size = new System.Drawing.Size(268, 20);
            this.hotKeyControlSearchInput.TabIndex = 3;
            // 
            // buttonWebSiteURLMap
            // 
            this.buttonWebSiteURLMap.Location = new System.Drawing.Point(12, 100);
            this.buttonWebSiteURLMap.Name = "buttonWebSiteURLMap";
            this.buttonWebSiteURLMap.Size = new System.Drawing.Size(268, 23);
            this.buttonWebSiteURLMap.TabIndex = 4;
            this.buttonWebSiteURLMap.Text = "ウェブサイト・URL対応...";
            this.buttonWebSiteURLMap.Click += new System.EventHandler(this.buttonWebSiteURLMap_Click);
            // 
            // FormOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 135);
            this.Controls.Add(this.labelHotKeySearchClipboard);
            this.Controls.Add(this.hotKeyControlSearchClipboard);
            this.Controls.Add(this.labelHotKeySearchInput);
            this.Controls.Add(this.hotKeyControlSearchInput);
            this.Controls.Add(this.buttonWebSiteURLMap);
            this.Name = "FormOption";
            this.Text = "オプション";
            this.Load += new System.EventHandler(this.FormOption_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormOption_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public FormOption()
        {
            // Builds the controls and wires Load and FormClosed, so it has to run before either
            // handler can touch the hotkey controls.
            InitializeComponent();
        }

        private void FormOption_Load(object sender, EventArgs e)
        {
            this.hotKeyControlSearchClipboard.HotKey = Settings.Default.HotKeySearchClipboard;
            this.hotKeyControlSearchInput.HotKey = Settings.Default.HotKeySearchInput;
        }

        /// <summary>
        /// The dialog has no OK button: closing it is how the user finishes, so its map is always
        /// taken back.
        /// </summary>
        private void buttonWebSiteURLMap_Click(object sender, EventArgs e)
        {
            using (FormWebSiteURLMap form = new FormWebSiteURLMap())
            {
                form.WebSiteURLMap = Settings.Default.WebSiteURLMap;
                form.ShowDialog(this);
                // The map is not saved here; it stays in memory until the `Save` in
                // `FormOption_FormClosed` writes it together with the hotkeys.
                Settings.Default.WebSiteURLMap = form.WebSiteURLMap;
            }
        }

        private void FormOption_FormClosed(object sender, FormClosedEventArgs e)
        {
            Settings.Default.HotKeySearchClipboard = this.hotKeyControlSearchClipboard.HotKey;
            Settings.Default.HotKeySearchInput = this.hotKeyControlSearchInput.HotKey;
            // This one call persists everything the window changed: the two hotkeys and any map
            // taken back from the dialog earlier.
            Settings.Default.Save();
        }

        private System.Windows.Forms.Label labelHotKeySearchClipboard;
        private Gugulecus.HotKeyControl hotKeyControlSearchClipboard;
        private System.Windows.Forms.Label labelHotKeySearchInput;
        private Gugulecus.HotKeyControl hotKeyControlSearchInput;
        private System.Windows.Forms.Button buttonWebSiteURLMap;
    }
}

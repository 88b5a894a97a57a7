/*
 * Captures a key combination typed while the control has focus and draws it as text, such as
 * "Control + Alt + D". Each key press overwrites HotKey. Setting HotKey and gaining or losing
 * focus all invalidate the control, so OnPaint redraws the text. Focus also switches the text
 * colour between ControlText and GrayText.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Gugulecus
{
    public class HotKeyControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The order of this array sets the order of the modifier names in the drawn text.
        /// </summary>
        static readonly System.Windows.Forms.Keys[] s_modifiers = new System.Windows.Forms.Keys[] { System.Windows.Forms.Keys.Control, System.Windows.Forms.Keys.Alt, System.Windows.Forms.Keys.Shift };
        private System.Windows.Forms.Keys m_hotKey;
        private System.ComponentModel.IContainer components;

        public System.Windows.Forms.Keys HotKey
        {
            get { return m_hotKey; }
            set 
            { 
                m_hotKey = value;
                this.Invalidate();
            }
        }

        public HotKeyControl()
        {
            InitializeComponent();
        }

        protected override void OnGotFocus(System.EventArgs e)
        {
 	        base.OnGotFocus(e);
            this.Invalidate();
        }

        protected override void OnLostFocus(System.EventArgs e)
        {
 	        base.OnLostFocus(e);
            this.Invalidate();
        }

        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
 	        base.OnKeyDown(e);
            // The KeyCode mask strips the modifier bits from KeyData, and e.Modifiers adds them
            // back. For example, Ctrl+Alt+D gives Control|Alt|D. Pressing Ctrl alone gives
            // Control|ControlKey, which is drawn as "Control + ControlKey".
            this.HotKey = e.Modifiers | (e.KeyData & System.Windows.Forms.Keys.KeyCode);
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            string keyString = "";
            foreach (Keys modifier in s_modifiers)
            {
                // A modifier name is added only when its bit is set in HotKey.
                if ((this.HotKey & modifier) != Keys.None)
                    keyString = keyString + modifier.ToString() + " + ";
            }
            // When HotKey has no key-code bits, this part becomes Keys.None and is drawn as
            // "None".
            keyString += (this.HotKey & System.Windows.Forms.Keys.KeyCode).ToString();
            // A new brush is created and disposed on each paint.
            using (System.Drawing.Brush brush = new System.Drawing.SolidBrush(this.Focused ? System.Drawing.SystemColors.ControlText : System.Drawing.SystemColors.GrayText))
                e.Graphics.DrawString(keyString, this.Font, brush, new System.Drawing.PointF(0, 0));
        }



        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合は true、破棄されない場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            this.SuspendLayout();
            // 
            // HotkeyControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Name = "HotkeyControl";
            this.Size = new System.Drawing.Size(146, 146);
            this.ResumeLayout(false);

        }
		#endregion
        #endregion
    }
}

/*
 * Dialog that asks for a receipt number. When Aceptar is clicked, or Enter is pressed (it is the
 * AcceptButton), the text in the box is copied to the public NUMERO_RECIBO field and the form
 * closes. A caller reads that field after the dialog has ended.
 */
using System;

namespace ConstanciaDosSemestres
{
    public class FormNoRecibo : System.Windows.Forms.Form
    {
        /// <summary>
        /// Starts empty and is set only by buttonAceptar_Click, so closing the window any other way
        /// leaves it "".
        /// </summary>
        public string NUMERO_RECIBO = "";

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public FormNoRecibo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Guarda el número de recibo capturado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonAceptar_Click(object sender, EventArgs e)
        {
            // Copied before Close so the value can still be read after the form is gone; an empty
            // box stores "".
            NUMERO_RECIBO = textBoxNoRecibo.Text;
            this.Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelNoRecibo = new System.Windows.Forms.Label();
            this.textBoxNoRecibo = new System.Windows.Forms.TextBox();
            this.buttonAceptar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelNoRecibo
            // 
            this.labelNoRecibo.AutoSize = true;
            this.labelNoRecibo.Location = new System.Drawing.Point(12, 15);
            this.labelNoRecibo.Name = "labelNoRecibo";
            this.labelNoRecibo.Size = new System.Drawing.Size(100, 13);
            this.labelNoRecibo.TabIndex = 0;
            this.labelNoRecibo.Text = "Número de recibo:";
            // 
            // textBoxNoRecibo
            // 
            this.textBoxNoRecibo.Location = new System.Drawing.Point(118, 12);
            this.textBoxNoRecibo.Name = "textBoxNoRecibo";
            this.textBoxNoRecibo.Size = new System.Drawing.Size(120, 20);
            this.textBoxNoRecibo.TabIndex = 1;
            // 
            // buttonAceptar
            // 
            this.buttonAceptar.Location = new System.Drawing.Point(163, 42);
            this.buttonAceptar.Name = "buttonAceptar";
            this.buttonAceptar.Size = new System.Drawing.Size(75, 23);
            this.buttonAceptar.TabIndex = 2;
            this.buttonAceptar.Text = "Aceptar";
            this.buttonAceptar.UseVisualStyleBackColor = true;
            this.buttonAceptar.Click += new System.EventHandler(this.buttonAceptar_Click);
            // 
            // FormNoRecibo
            // 
            this.AcceptButton = this.buttonAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(250, 77);
            this.Controls.Add(this.labelNoRecibo);
            this.Controls.Add(this.textBoxNoRecibo);
            this.Controls.Add(this.buttonAceptar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormNoRecibo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Recibo de pago";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelNoRecibo;
        private System.Windows.Forms.TextBox textBoxNoRecibo;
        private System.Windows.Forms.Button buttonAceptar;
    }
}

/*
 * Builds the form's window and wires its controls to the data handlers. InitializeComponent
 * creates every control, sets its layout, and places the text boxes and labels inside groupBox1.
 * Assigning a control to its property runs that property's setter. For btnAcessarDados, btnSair
 * and lbDados, the setter moves the event handler from the old control to the new one. As a
 * result, clicking "Acessar Dados" fills lbDados, and selecting an entry fills the text boxes. The
 * constructor must call InitializeComponent before any handler can use these controls.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Vbn_MySQLista
{
    public partial class Form1 
    {
        /// <summary>
        /// Container of disposable components; Dispose releases it only when it is non-null.
        /// </summary>
        private IContainer components;

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes sure base.Dispose still runs if disposing the container
            // throws.
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Layout is suspended while the controls are configured and resumed at the end, so the
        /// form is not re-laid out after each property is set. txtID is disabled, so the Id can
        /// only be shown, not edited.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.btnAcessarDados = new Button();
            this.btnSair = new Button();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.txtEmail = new TextBox();
            this.txtCPF = new TextBox();
            this.txtNome = new TextBox();
            this.txtID = new TextBox();
            this.lbDados = new ListBox();
            this.groupBox1 = new GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAcessarDados
            // 
            this.btnAcessarDados.BackColor = Color.FromArgb(128, 255, 128);
            this.btnAcessarDados.Location = new Point(25, 532);
            this.btnAcessarDados.Margin = new Padding(3, 4, 3, 4);
            this.btnAcessarDados.Name = "btnAcessarDados";
            this.btnAcessarDados.Size = new Size(171, 51);
            this.btnAcessarDados.TabIndex = 15;
            this.btnAcessarDados.Text = "Acessar Dados";
            this.btnAcessarDados.UseVisualStyleBackColor = false;
            // 
            // btnSair
            // 
            this.btnSair.BackColor = Color.FromArgb(255, 128, 128);
            this.btnSair.Location = new Point(622, 532);
            this.btnSair.Margin = new Padding(3, 4, 3, 4);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new Size(153, 51);
            this.btnSair.TabIndex = 16;
            this.btnSair.Text = "Sair";
            this.btnSair.UseVisualStyleBackColor = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(20, 137);
            this.label4.Name = "label4";
            this.label4.Size = new Size(39, 17);
            this.label4.TabIndex = 10;
            this.label4.Text = "Email";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(20, 102);
            this.label3.Name = "label3";
            this.label3.Size = new Size(29, 17);
            this.label3.TabIndex = 11;
            this.label3.Text = "CPF";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(20, 67);
            this.label2.Name = "label2";
            this.label2.Size = new Size(44, 17);
            this.label2.TabIndex = 12;
            this.label2.Text = "Nome";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(20, 32);
            this.label1.Name = "label1";
            this.label1.Size = new Size(19, 17);
            this.label1.TabIndex = 13;
            this.label1.Text = "Id";
            // 
            // txtEmail
            // 
            this.txtEmail.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtEmail.Location = new Point(103, 132);
            this.txtEmail.Margin = new Padding(3, 5, 3, 5);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new Size(632, 29);
            this.txtEmail.TabIndex = 6;
            // 
            // txtCPF
            // 
            this.txtCPF.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCPF.Location = new Point(103, 97);
            this.txtCPF.Margin = new Padding(3, 5, 3, 5);
            this.txtCPF.Name = "txtCPF";
            this.txtCPF.Size = new Size(256, 29);
            this.txtCPF.TabIndex = 7;
            // 
            // txtNome
            // 
            this.txtNome.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNome.Location = new Point(103, 62);
            this.txtNome.Margin = new Padding(3, 5, 3, 5);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new Size(632, 29);
            this.txtNome.TabIndex = 8;
            // 
            // txtID
            // 
            this.txtID.Enabled = false;
            this.txtID.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtID.Location = new Point(103, 27);
            this.txtID.Margin = new Padding(3, 5, 3, 5);
            this.txtID.Name = "txtID";
            this.txtID.Size = new Size(135, 29);
            this.txtID.TabIndex = 9;
            // 
            // lbDados
            // 
            this.lbDados.BorderStyle = BorderStyle.FixedSingle;
            this.lbDados.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbDados.FormattingEnabled = true;
            this.lbDados.ItemHeight = 21;
            this.lbDados.Location = new Point(25, 25);
            this.lbDados.Margin = new Padding(3, 5, 3, 5);
            this.lbDados.Name = "lbDados";
            this.lbDados.Size = new Size(750, 296);
            this.lbDados.TabIndex = 5;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtID);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtNome);
            this.groupBox1.Controls.Add(this.txtEmail);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtCPF);
            this.groupBox1.Location = new Point(25, 331);
            this.groupBox1.Margin = new Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding(3, 4, 3, 4);
            this.groupBox1.Size = new Size(750, 193);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ActiveCaption;
            this.ClientSize = new Size(796, 595);
            this.Controls.Add(this.btnAcessarDados);
            this.Controls.Add(this.btnSair);
            this.Controls.Add(this.lbDados);
            this.Controls.Add(this.groupBox1);
            this.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "Form1";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "MySql - Preenche Lista";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private Button _btnAcessarDados;

        private Button btnAcessarDados
        {
            get
            {
                return _btnAcessarDados;
            }

            // Synchronized locks on the form instance, so two setter calls cannot interleave their
            // detach and attach steps.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A fresh delegate still unsubscribes correctly, because delegates for the same
                // method and target compare equal.
                EventHandler handler = new EventHandler(btnAcessarDados_Click);
                // Detaching from the old button stops it from firing btnAcessarDados_Click after
                // being replaced. On the first assignment in InitializeComponent the field is
                // null, so only the attach step runs.
                if (_btnAcessarDados != null)
                    _btnAcessarDados.Click -= handler;
                _btnAcessarDados = value;
                // Assigning null just leaves the handler detached.
                if (_btnAcessarDados != null)
                    _btnAcessarDados.Click += handler;
            }
        }

        private Button _btnSair;

        private Button btnSair
        {
            get
            {
                return _btnSair;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Clicking the attached button closes the form through btnSair_Click.
                EventHandler handler = new EventHandler(btnSair_Click);
                if (_btnSair != null)
                    _btnSair.Click -= handler;
                _btnSair = value;
                if (_btnSair != null)
                    _btnSair.Click += handler;
            }
        }

        private Label _label4;

        private Label label4
        {
            get
            {
                return _label4;
            }

            // Labels raise no handled events, so this setter only stores the value.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _label4 = value;
            }
        }

        private Label _label3;

        private Label label3
        {
            get
            {
                return _label3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _label3 = value;
            }
        }

        private Label _label2;

        private Label label2
        {
            get
            {
                return _label2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _label2 = value;
            }
        }

        private Label _label1;

        private Label label1
        {
            get
            {
                return _label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _label1 = value;
            }
        }

        private TextBox _txtEmail;

        private TextBox txtEmail
        {
            get
            {
                return _txtEmail;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtEmail = value;
            }
        }

        private TextBox _txtCPF;

        private TextBox txtCPF
        {
            get
            {
                return _txtCPF;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtCPF = value;
            }
        }

        private TextBox _txtNome;

        private TextBox txtNome
        {
            get
            {
                return _txtNome;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtNome = value;
            }
        }

        private TextBox _txtID;

        private TextBox txtID
        {
            get
            {
                return _txtID;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtID = value;
            }
        }

        private ListBox _lbDados;

        private ListBox lbDados
        {
            get
            {
                return _lbDados;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Every selection change runs lbDados_SelectedIndexChanged, which looks up the
                // selected name and fills the text boxes. That handler returns early when
                // SelectedIndex is -1, which happens when the list is cleared.
                EventHandler handler = new EventHandler(lbDados_SelectedIndexChanged);
                if (_lbDados != null)
                    _lbDados.SelectedIndexChanged -= handler;
                _lbDados = value;
                if (_lbDados != null)
                    _lbDados.SelectedIndexChanged += handler;
            }
        }

        private GroupBox _groupBox1;

        private GroupBox groupBox1
        {
            get
            {
                return _groupBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _groupBox1 = value;
            }
        }
    }
}

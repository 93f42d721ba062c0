partial class SmsSenderControl
{
	/// <summary> 
	/// Variable del diseñador requerida.
	/// </summary>
	private System.ComponentModel.IContainer components = null;

	/// <summary> 
	/// Limpiar los recursos que se estén utilizando.
	/// </summary>
	/// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
	protected override void Dispose(bool disposing)
	{
		if(disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	#region Código generado por el Diseñador de componentes

	/// <summary> 
	/// Método necesario para admitir el Diseñador. No se puede modificar
	/// el contenido del método con el editor de código.
	/// </summary>
	private void InitializeComponent()
	{
		this.buttonTestSMS = new System.Windows.Forms.Button();
		this.labelSMSToNumber = new System.Windows.Forms.Label();
		this.textSMSTo = new System.Windows.Forms.TextBox();
		this.textSMSAPIID = new System.Windows.Forms.TextBox();
		this.labelSMSAPIID = new System.Windows.Forms.Label();
		this.labelSMSPassowrd = new System.Windows.Forms.Label();
		this.labelSMSUsername = new System.Windows.Forms.Label();
		this.textSMSPass = new System.Windows.Forms.TextBox();
		this.textSMSUser = new System.Windows.Forms.TextBox();
		this.SuspendLayout();
		// 
		// buttonTestSMS
		// 
		this.buttonTestSMS.Location = new System.Drawing.Point(228, 143);
		this.buttonTestSMS.Name = "buttonTestSMS";
		this.buttonTestSMS.Size = new System.Drawing.Size(106, 23);
		this.buttonTestSMS.TabIndex = 27;
		this.buttonTestSMS.Text = "Test SMS";
		this.buttonTestSMS.UseVisualStyleBackColor = true;
		this.buttonTestSMS.Click += new System.EventHandler(this.buttonTestSMS_Click);
		// 
		// labelSMSToNumber
		// 
		this.labelSMSToNumber.AutoSize = true;
		this.labelSMSToNumber.Location = new System.Drawing.Point(7, 117);
		this.labelSMSToNumber.Name = "labelSMSToNumber";
		this.labelSMSToNumber.Size = new System.Drawing.Size(23, 13);
		this.labelSMSToNumber.TabIndex = 26;
		this.labelSMSToNumber.Text = "To Mobile #";
		// 
		// textSMSTo
		// 
		this.textSMSTo.Location = new System.Drawing.Point(79, 117);
		this.textSMSTo.Name = "textSMSTo";
		this.textSMSTo.Size = new System.Drawing.Size(152, 20);
		this.textSMSTo.TabIndex = 25;
		// 
		// textSMSAPIID
		// 
		this.textSMSAPIID.Location = new System.Drawing.Point(79, 82);
		this.textSMSAPIID.Name = "textSMSAPIID";
		this.textSMSAPIID.Size = new System.Drawing.Size(152, 20);
		this.textSMSAPIID.TabIndex = 29;
		// 
		// labelSMSAPIID
		// 
		this.labelSMSAPIID.AutoSize = true;
		this.labelSMSAPIID.Location = new System.Drawing.Point(9, 85);
		this.labelSMSAPIID.Name = "labelSMSAPIID";
		this.labelSMSAPIID.Size = new System.Drawing.Size(44, 13);
		this.labelSMSAPIID.TabIndex = 23;
		this.labelSMSAPIID.Text = "Clickatell API ID";
		// 
		// labelSMSPassowrd
		// 
		this.labelSMSPassowrd.AutoSize = true;
		this.labelSMSPassowrd.Location = new System.Drawing.Point(9, 49);
		this.labelSMSPassowrd.Name = "labelSMSPassowrd";
		this.labelSMSPassowrd.Size = new System.Drawing.Size(46, 13);
		this.labelSMSPassowrd.TabIndex = 28;
		this.labelSMSPassowrd.Text = "Clickatell Passowrd:";
		// 
		// labelSMSUsername
		// 
		this.labelSMSUsername.AutoSize = true;
		this.labelSMSUsername.Location = new System.Drawing.Point(9, 17);
		this.labelSMSUsername.Name = "labelSMSUsername";
		this.labelSMSUsername.Size = new System.Drawing.Size(58, 13);
		this.labelSMSUsername.TabIndex = 21;
		this.labelSMSUsername.Text = "Clickatell Username";
		// 
		// textSMSPass
		// 
		this.textSMSPass.Location = new System.Drawing.Point(79, 46);
		this.textSMSPass.Name = "textSMSPass";
		this.textSMSPass.Size = new System.Drawing.Size(152, 20);
		this.textSMSPass.TabIndex = 24;
		// 
		// textSMSUser
		// 
		this.textSMSUser.Location = new System.Drawing.Point(79, 11);
		this.textSMSUser.Name = "textSMSUser";
		this.textSMSUser.Size = new System.Drawing.Size(152, 20);
		this.textSMSUser.TabIndex = 19;
		// 
		// SmsSenderControl
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.textSMSAPIID);
		this.Controls.Add(this.labelSMSPassowrd);
		this.Controls.Add(this.buttonTestSMS);
		this.Controls.Add(this.labelSMSToNumber);
		this.Controls.Add(this.textSMSTo);
		this.Controls.Add(this.textSMSPass);
		this.Controls.Add(this.labelSMSAPIID);
		this.Controls.Add(this.labelSMSUsername);
		this.Controls.Add(this.textSMSUser);
		this.Name = "SMSView";
		this.Size = new System.Drawing.Size(341, 177);
		this.ResumeLayout(false);
		this.PerformLayout();
	}

	#endregion

	private System.Windows.Forms.Button buttonTestSMS;
	private System.Windows.Forms.Label labelSMSToNumber;
	private System.Windows.Forms.TextBox textSMSTo;
	private System.Windows.Forms.TextBox textSMSAPIID;
	private System.Windows.Forms.Label labelSMSAPIID;
	private System.Windows.Forms.Label labelSMSPassowrd;
	private System.Windows.Forms.Label labelSMSUsername;
	private System.Windows.Forms.TextBox textSMSPass;
	private System.Windows.Forms.TextBox textSMSUser;
}

partial class SmsGatewayControl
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
		this.buttonTestSMS.Location = new System.Drawing.Point(222, 142);
		this.buttonTestSMS.Name = "buttonTestSMS";
		this.buttonTestSMS.Size = new System.Drawing.Size(106, 23);
		this.buttonTestSMS.TabIndex = 18;
		this.buttonTestSMS.Text = "Test SMS";
		this.buttonTestSMS.UseVisualStyleBackColor = true;
		this.buttonTestSMS.Click += new System.EventHandler(this.buttonTestSMS_Click);
		// 
		// labelSMSToNumber
		// 
		this.labelSMSToNumber.AutoSize = true;
		this.labelSMSToNumber.Location = new System.Drawing.Point(1, 116);
		this.labelSMSToNumber.Name = "labelSMSToNumber";
		this.labelSMSToNumber.Size = new System.Drawing.Size(23, 13);
		this.labelSMSToNumber.TabIndex = 17;
		this.labelSMSToNumber.Text = "To Mobile #";
		// 
		// textSMSTo
		// 
		this.textSMSTo.Location = new System.Drawing.Point(73, 116);
		this.textSMSTo.Name = "textSMSTo";
		this.textSMSTo.Size = new System.Drawing.Size(152, 20);
		this.textSMSTo.TabIndex = 16;
		// 
		// textSMSAPIID
		// 
		this.textSMSAPIID.Location = new System.Drawing.Point(73, 81);
		this.textSMSAPIID.Name = "textSMSAPIID";
		this.textSMSAPIID.Size = new System.Drawing.Size(152, 20);
		this.textSMSAPIID.TabIndex = 15;
		// 
		// labelSMSAPIID
		// 
		this.labelSMSAPIID.AutoSize = true;
		this.labelSMSAPIID.Location = new System.Drawing.Point(3, 84);
		this.labelSMSAPIID.Name = "labelSMSAPIID";
		this.labelSMSAPIID.Size = new System.Drawing.Size(41, 13);
		this.labelSMSAPIID.TabIndex = 14;
		this.labelSMSAPIID.Text = "SMSCenter ID:";
		// 
		// labelSMSPassowrd
		// 
		this.labelSMSPassowrd.AutoSize = true;
		this.labelSMSPassowrd.Location = new System.Drawing.Point(3, 45);
		this.labelSMSPassowrd.Name = "labelSMSPassowrd";
		this.labelSMSPassowrd.Size = new System.Drawing.Size(56, 13);
		this.labelSMSPassowrd.TabIndex = 13;
		this.labelSMSPassowrd.Text = "SMSCenter Password:";
		// 
		// labelSMSUsername
		// 
		this.labelSMSUsername.AutoSize = true;
		this.labelSMSUsername.Location = new System.Drawing.Point(3, 16);
		this.labelSMSUsername.Name = "labelSMSUsername";
		this.labelSMSUsername.Size = new System.Drawing.Size(58, 13);
		this.labelSMSUsername.TabIndex = 12;
		this.labelSMSUsername.Text = "SMSCenter Username:";
		// 
		// textSMSPass
		// 
		this.textSMSPass.Location = new System.Drawing.Point(73, 45);
		this.textSMSPass.Name = "textSMSPass";
		this.textSMSPass.PasswordChar = '●';
		this.textSMSPass.Size = new System.Drawing.Size(152, 20);
		this.textSMSPass.TabIndex = 11;
		// 
		// textSMSUser
		// 
		this.textSMSUser.Location = new System.Drawing.Point(73, 10);
		this.textSMSUser.Name = "textSMSUser";
		this.textSMSUser.Size = new System.Drawing.Size(152, 20);
		this.textSMSUser.TabIndex = 10;
		// 
		// SmsGatewayControl
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.buttonTestSMS);
		this.Controls.Add(this.labelSMSToNumber);
		this.Controls.Add(this.textSMSTo);
		this.Controls.Add(this.textSMSAPIID);
		this.Controls.Add(this.labelSMSAPIID);
		this.Controls.Add(this.labelSMSPassowrd);
		this.Controls.Add(this.labelSMSUsername);
		this.Controls.Add(this.textSMSPass);
		this.Controls.Add(this.textSMSUser);
		this.Name = "SMSCenterView";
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

using System;
using System.Drawing;

namespace GALVONIX.Core.Presentation.Security
{
	/// <summary>
	/// La misma entrada que LoginForm, a mayor tamaño (LoginFormType = "Big").
	/// </summary>
	public class LoginBigForm : LoginForm
	{
		public LoginBigForm()
		{
			this.Font = new Font(this.Font.FontFamily, this.Font.Size * 1.5f);
			this.Scale(new SizeF(1.5f, 1.5f));
			this.Name = "LoginBigForm";
		}
	}
}

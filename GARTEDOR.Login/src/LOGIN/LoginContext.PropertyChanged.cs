/*
 * Raises PropertyChanged using the PropertyFlags member's name as the property name, and does
 * nothing when there are no subscribers.
 */
namespace GARTEDOR.Login.LOGIN
{
	/// <summary>
	/// 登录环境,由于登录有很多界面涉及,因此需要上下文环境
	/// </summary>
	public partial  class LoginContext : System.ComponentModel.INotifyPropertyChanged
	{
		#region 属性变化
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		private void OnPropertyChanged(PropertyFlags flag)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(flag.ToString()));
		}
		#endregion

	}
}

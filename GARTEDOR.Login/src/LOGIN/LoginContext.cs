/*
 * Holds the state behind the login form: account, password, customer code, check code and its
 * image, URL, trying mode and the current LoginStateEnu. Each property setter stores a changed
 * value and reports it by calling OnPropertyChanged with the matching PropertyFlags member. State
 * instead raises StateChanging before the assignment and StateChanged after it. Controls on the
 * form call RaiseUIEvent so that code subscribed to UIEvent receives button clicks.
 * RegisterHandler lets an ILoginHandler type attach itself to this context.
 */
using System;
using System.Windows.Forms;
using GARTEDOR.CommonData;
using GARTEDOR.OEM;
using GARTEDOR.BaseUI;
using DevExpress.XtraEditors;
namespace GARTEDOR.Login.LOGIN
{
	public partial class LoginContext : System.ComponentModel.INotifyPropertyChanged
	{
		#region  状态变化事件
        public delegate void StateChangingHandler(LoginContext ctx, LoginStateEnu old_state, LoginStateEnu new_state);
        public delegate void StateChangedHandler(LoginContext ctx, LoginStateEnu old_state, LoginStateEnu new_state);
		/// <summary>
		/// 在状态变化之前引发
		/// </summary>
		public event StateChangingHandler StateChanging;
		/// <summary>
		/// 在状态变化之后引发
		/// </summary>
		public event StateChangingHandler StateChanged;
		#endregion

		#region UI事件
		public delegate void UIEventHandler (LoginContext ctx, EventFlags flag);
		/// <summary>
		/// 内部的控件出发的事件，将通过此事件通知到业务代码
		/// </summary>
		public event UIEventHandler UIEvent;
		/// <summary>
		/// 内部的控件引发UI事件
		/// </summary>
		/// <param name="flag"></param>
		public void RaiseUIEvent(EventFlags flag)
		{
			// With no subscriber the click is dropped silently.
			if (UIEvent != null) UIEvent(this, flag);
		}

		/// <summary>
		/// 触发UI事件可以发生的事件类型
		/// </summary>
		public enum EventFlags
		{
			/// <summary>
			/// 点击了登录按钮
			/// </summary>
			BtnLogin,
			/// <summary>
			/// 点击了试用按钮
			/// </summary>
			BtnTryApp
		}
		#endregion

		#region 成员变量
		private string _account;
		private string _password;
		private string _customer_code;
		/// <summary>
		/// Starts as an empty string, while the other string fields start as null.
		/// </summary>
		private string _url = "";
		private string _check_code;
		private byte[] _check_code_image;
		private LoginStateEnu _state;

		private LoginForm _form;
		#endregion // 成员变量

        /// <summary>
        /// Defaults to false, so a new context is in normal mode until IsTryingMode is set.
        /// </summary>
        private bool _is_trying_mode;

		#region  属性
		public string Account
		{
			get { return _account; }
			set
			{
				if (!object.Equals(_account, value))
				{
					_account = value;
					OnPropertyChanged(PropertyFlags.Account);
				}
			}
		}

		public string Password
		{
			get { return _password; }
			set
			{
				if (!object.Equals(_password, value))
				{
					_password = value;
					OnPropertyChanged(PropertyFlags.Password);
				}
			}
		}

		public string CustomerCode
		{
			get { return _customer_code; }
			set
			{
				if (!object.Equals(_customer_code, value))
				{
					_customer_code = value;
					OnPropertyChanged(PropertyFlags.CustomerCode);
				}
			}
		}
        
		public string CheckCode
		{
			get { return _check_code; }
			set
			{
				if (!object.Equals(_check_code, value))
				{
					_check_code = value;
					OnPropertyChanged(PropertyFlags.CheckCode);
				}
			}
		}

        public bool IsTryingMode
        {
            get { return _is_trying_mode; }
            set
            {
                if (!object.Equals(_is_trying_mode, value))
                {
                    _is_trying_mode = value;
                    OnPropertyChanged(PropertyFlags.IsTryingMode);
                }
            }
        }

        public bool IsNormalMode
        {
            // Derived value with no setter; it flips whenever IsTryingMode changes, but no
            // separate notification is raised for it.
            get { return !IsTryingMode ; }
        }

		public byte[] CheckCodeImage
		{
			get { return _check_code_image; }
			set
			{
				// Unlike the other setters there is no equality check, so assigning the same array
				// again still raises a notification.
				_check_code_image = value;
				OnPropertyChanged(PropertyFlags.CheckCodeImage);
			}
		}

		public string URL
		{
			get { return _url; }
			set
			{
				// Compares ordinally and case-sensitively, so a URL that differs only in letter
				// case counts as a change.
				if (!string.Equals(_url, value))
				{
					_url = value;
					OnPropertyChanged(PropertyFlags.URL);
				}
			}
		}

		public LoginForm Form
		{
			get { return _form; }
			set { _form = value; }
		}

		/// <summary>
		/// 此属性用于标记当前状态,画面将根据此状态进行特殊处理
		/// </summary>
		public LoginStateEnu State
		{
			get { return _state; }
			set
			{
				// Assigning the current state raises neither event. Handlers of StateChanging
				// still read the old value through State, because the field is written only after
				// they return.
				if (_state != value)
				{
					LoginStateEnu old_state = _state;
					if (StateChanging != null) StateChanging(this, old_state, value);
					_state = value;
					if (StateChanged != null) StateChanged(this, old_state, value);
				}
			}
		}

		/// <summary>
		/// 注册处理器,用户自定义的登录处理
		/// </summary>
		public void RegisterHandler(Type type)
		{
			// The type must have a public parameterless constructor and implement ILoginHandler.
			// The handler instance is not kept here; whatever it subscribes to in Register keeps
			// it alive.
			ILoginHandler handler = Activator.CreateInstance(type) as ILoginHandler;
			handler.Register(this);
		}
		#endregion

		/// <summary>
		/// Names the properties passed to OnPropertyChanged; State and ErrorMessage are declared
		/// here but no shown setter uses them.
		/// </summary>
		enum PropertyFlags
		{
			Account,
			Password,
			CustomerCode,
			URL,
			CheckCode,
			CheckCodeImage,
			State,
			ErrorMessage,
            IsTryingMode
		}
	}
}

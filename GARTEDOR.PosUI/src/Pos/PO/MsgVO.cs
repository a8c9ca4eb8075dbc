/*
 * Holds the text of the till's message area for data binding. It keeps a caption for the current
 * business and a rolling list of the latest prompts. Each change raises PropertyChanged with the
 * property's name.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace GARTEDOR.PosUI.Pos.PO
{
    /// <summary>
    /// 收银界面的提示信息：当前业务说明和最近的提示消息
    /// </summary>
    public class MsgVO : INotifyPropertyChanged
    {
        /// <summary>
        /// 消息区保留的最多条数
        /// </summary>
        private const int MaxCount = 20;

        /// <summary>
        /// The oldest message sits at the head, so Dequeue drops the oldest first.
        /// </summary>
        private readonly Queue<string> queue = new Queue<string>();
        private string currentMsg = "正常销售";

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 当前业务
        /// </summary>
        public string CurrentMsg
        {
            get { return currentMsg; }
            set
            {
                currentMsg = value;
                OnPropertyChanged("CurrentMsg");
            }
        }

        /// <summary>
        /// 读：最近的消息，新的在前；写：加入一条，超过条数时丢弃最早的
        /// </summary>
        public string CountlimiteEnqueue
        {
            get
            {
                // The array is reversed so the newest message is on top; an empty queue yields an
                // empty string.
                string[] arr = queue.ToArray();
                System.Array.Reverse(arr);
                return string.Join(System.Environment.NewLine, arr);
            }
            set
            {
                queue.Enqueue(value);
                // With 20 kept, the 21st message pushes out the first one.
                while (queue.Count > MaxCount)
                {
                    queue.Dequeue();
                }
                OnPropertyChanged("CountlimiteEnqueue");
            }
        }

        private void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}

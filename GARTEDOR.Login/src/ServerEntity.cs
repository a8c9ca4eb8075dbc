/*
 * Describes the selectable RPC servers and the persisted list of them. ServerEntity holds a
 * server's display name and URL plus the speed-test state that SpeedTesting fills in, and only the
 * name and URL go into its memento. Entities compare by Speed, so sorting puts the fastest last.
 * ServerEntityList is a single shared instance that, when first used, reads ServerConfig.config
 * next to the assembly containing LoginCtl. If that read fails or yields no entries, three
 * built-in servers are used. CreateMemento writes the entries under an "innerList" key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using GARTEDOR.UtilityTools.ClientOnlySerializer;
using System.ComponentModel;

namespace GARTEDOR.Login
{
    /// <summary>
    /// 服务器实体类
    /// </summary>
    public class ServerEntity:IMementoCapable, IComparable 
    {
        /// <summary>
        /// 服务器显示名
        /// </summary>
        public string DisplayName;

        /// <summary>
        /// 服务器连接地址
        /// </summary>
        public string Url;

        /// <summary>
        /// 服务器速度（kb/s）
        /// </summary>
        public double Speed = 0;

        /// <summary>
        /// 连接失败的次数
        /// </summary>
        public int FailTimes = 0;

        /// <summary>
        /// 测速是否完成
        /// </summary>
        public bool IsTestFinished = false;

        /// <summary>
        /// 测速用的背景Worker
        /// </summary>
        public BackgroundWorker Worker;

        #region 构造方法

        /// <summary>
        /// 构造器
        /// </summary>
        public ServerEntity()
        {
        }

        /// <summary>
        /// 构造器
        /// </summary>
        /// <param name="DisplayName">服务器显示名</param>
        /// <param name="Url">服务器地址</param>
        public ServerEntity(string DisplayName, string Url)
        {
            this.DisplayName = DisplayName;
            this.Url = Url;
        }

        #endregion 构造方法
        
        #region IMementoCapable 成员

        /// <summary>
        /// Only Url and DisplayName are stored, so after SetMemento the Speed, FailTimes and test
        /// fields keep their initial values.
        /// </summary>
        public EntityProperties CreateMemento()
        {
            EntityProperties memento = EntityProperties.Empty;
            memento.Set<string>("Url", Url);
            memento.Set<string>("DisplayName", DisplayName);
            return memento;
        }

        public void SetMemento(EntityProperties properties)
        {
            // A missing key comes back as null.
            Url = properties.Get<string>("Url", null);
            DisplayName = properties.Get<string>("DisplayName", null);
        }

        #endregion
  
        #region IComparable 成员

        /// <summary>
        /// Orders by Speed ascending, so 12.5 sorts before 40.0 and the fastest server ends up last
        /// after List.Sort. A null or non-ServerEntity argument makes this entity compare as
        /// greater.
        /// </summary>
        public int CompareTo(object obj)
        {
            ServerEntity entity = obj as ServerEntity;
            if (entity == null)
            {
                return 1;
            }
            else
            {
                return this.Speed.CompareTo(entity.Speed);
            }
        }
        #endregion

    }

    internal sealed class ServerEntityList :IMementoCapable
    {
        #region Saved fields

        /// <summary>
        /// The path is built from the assembly file's directory rather than the working directory,
        /// and it is evaluated once when the type initializes.
        /// </summary>
        static readonly string ServerConfigFileName = Path.Combine(Path.GetDirectoryName(typeof(LoginCtl).Assembly.Location), @"ServerConfig.config");

        public List<ServerEntity> InnerList = new List<ServerEntity>();

        #endregion
        #region Constants

        /// <summary>
        /// 自动选择服务器
        /// </summary>
        public static readonly string AutoServerUrl = "http://www.app-server.example:8080/Main.rpc";

        /// <summary>
        /// 电信服务器
        /// </summary>
        public static readonly string WYDianXinUrl = "http://203.0.113.10:8080/Main.rpc";

        /// <summary>
        /// 网通服务器
        /// </summary>
        public static readonly string WYWangTongServerUrl = "http://203.0.113.11:8080/Main.rpc";

        /// <summary>
        /// Static fields initialize in textual order, so this instance must stay below the file
        /// name and URL fields its constructor reads; moved above them, the constructor would see
        /// null values. The private constructor makes this the only instance.
        /// </summary>
        public static readonly ServerEntityList EntityList = new ServerEntityList();
        #endregion

        #region 构造方法

        private log4net.ILog log;
        private ServerEntityList()
        {
            log = log4net.LogManager.GetLogger(GetType());

            // A missing or unreadable config file is logged and ignored, leaving the list empty
            // for the fallback below.
            try
            {
                EntityProperties memento = EntityProperties.Load(ServerConfigFileName);
                this.SetMemento(memento);
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }

            // The built-in servers are added only when nothing was loaded, and they are not
            // written back to the file here.
            if (InnerList.Count < 1)
            {
                //加入服务器
                InnerList.Add(new ServerEntity("通过域名解析", AutoServerUrl));
                InnerList.Add(new ServerEntity("电信服务器(新)", WYDianXinUrl));
                InnerList.Add(new ServerEntity("网通服务器(新)", WYWangTongServerUrl));
            }
        }

        #endregion 构造方法

        #region IMementoCapable 成员

        public EntityProperties CreateMemento()
        {
            // Each server's memento is collected into an ArrayList stored under "innerList", the
            // key SetMemento reads.
            System.Collections.ArrayList al = new System.Collections.ArrayList();
            foreach (ServerEntity entity in InnerList)
            {
                al.Add(entity.CreateMemento());
            }

            EntityProperties memento = EntityProperties.Empty;
            memento.Set<System.Collections.ArrayList>("innerList", al);
            return memento;
        }

        public void SetMemento(EntityProperties properties)
        {
            // Clearing first makes SetMemento replace the list rather than append to it. A missing
            // key yields an empty ArrayList and so an empty list, and the foreach casts each
            // element to EntityProperties.
            InnerList.Clear();

            System.Collections.ArrayList al =
                properties.Get<System.Collections.ArrayList>("innerList", new System.Collections.ArrayList());

            ServerEntity entity;
            foreach (EntityProperties temp in al)
            {
                entity = new ServerEntity();
                entity.SetMemento(temp);
                InnerList.Add(entity);
            }
        }

        #endregion
    }
}

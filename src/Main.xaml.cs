/*
 * Declares plain data classes with public get/set properties. RootObject wraps a flag, a message
 * string and a Msg. Msg's OtherData carries the server list, the service types and an AppConfig
 * holding links, support text, an announcement and a bottom menu. ServersListBytype groups Servers
 * under one type title. SaveProfile keeps a username, password and the last connected server type
 * and id.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Collections.ObjectModel;
using Newtonsoft.Json;

namespace GAMEASSIST
{
    /// <summary>
    /// 保存的个人信息
    /// </summary>
    public class SaveProfile
    {
        public string Username { get; set; }
        public string Password { get; set; }

        public string Saved { get; set; }
        public string LastConnectedServerType { get; set; }
        public string LastConnectedServerId { get; set; }
    }

    /// <summary>
    /// API详情
    /// </summary>
    public class Msg
    {
        public string Expdate { get; set; }
        public string Username { get; set; }
        /// <summary>
        /// Typed as object, so it accepts any value shape, and readers must check its runtime type
        /// before use.
        /// </summary>
        public object Firstlogin { get; set; }
        public string Status { get; set; }
        public bool IsExpired { get; set; }
        public int Expdays { get; set; }
        public string ExpdaysStr { get; set; }
        public string Cdate { get; set; }
        public string Loginlink { get; set; }
        public string Rechargelink { get; set; }
        public OtherData OtherData { get; set; }
    }
    public class Servers
    {
        public string Id { get; set; }
        public string Type { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// 旗帜
        /// </summary>
        public string FlagImgurl { get; set; }
        public string Flag { get; set; }

        /// <summary>
        /// IP地址
        /// </summary>
        public string Ip { get; set; }
        /// <summary>
        /// 帐号摘要
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// 帐号密码
        /// </summary>
        public string Secret { get; set; }
        public int Balance { get; set; }
        /// <summary>
        /// This Msg is a string, unlike the Msg object held by RootObject.
        /// </summary>
        public string Msg { get; set; }
        public bool St { get; set; }
        public bool Selected { get; set; }

    }

    public class Types
    {
        public string Title { get; set; }
        public string Type { get; set; }
    }
    /// <summary>
    /// Server theo loại dịch vụ
    /// </summary>
    public class ServersListBytype
    {
        public string TypeTitle { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// ObservableCollection raises change notifications, so WPF bindings to this list update
        /// when entries are added or removed.
        /// </summary>
        public ObservableCollection<Servers> ServerAdresses { get; set; }
    }
    public class OtherData
    {
        /// <summary>
        /// The same Servers type is used by ServersListBytype, so entries from here can be
        /// regrouped by their Type without conversion.
        /// </summary>
        public ObservableCollection<Servers> Servers { get; set; }
        /// <summary>
        /// loại dịch vụ
        /// </summary>
        public ObservableCollection<Types> ServiceType { get; set; }
        /// <summary>
        /// 设置
        /// </summary>
        public AppConfig AppConfig { get; set; }
    }

    /// <summary>
    /// 底部菜单
    /// </summary>
    public class Menu
    {
        public string Title { get; set; }
        public string Link { get; set; }
    }
    /// <summary>
    /// 设置
    /// </summary>
    public class AppConfig
    {
        public string Buylink { get; set; }
        public string Forgetlink { get; set; }
        public string Url { get; set; }
        public string Site { get; set; }
        /// <summary>
        /// Hỗ trợ
        /// </summary>
        public string Support { get; set; }
        /// <summary>
        /// Thông báo
        /// </summary>
        public string Announcement { get; set; }
        /// <summary>
        /// Thanh dưới
        /// </summary>
        public List<Menu> Menu { get; set; }
    }

    public class RootObject
    {
        public bool St { get; set; }
        public string StMsg { get; set; }
        /// <summary>
        /// This holds a Msg object, while Servers.Msg of the same name is a string.
        /// </summary>
        public Msg Msg { get; set; }
    }
}

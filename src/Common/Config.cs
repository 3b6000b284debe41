using System;
using System.Configuration;

namespace Common
{
    /// <summary>
    /// 配置
    /// </summary>
    public class Config
    {
        /// <summary>
        /// 分页存储过程名
        /// </summary>
        public static readonly string Sp_pageName = "Sp_SYS_YPartitionView";
        /// <summary>
        /// 授权IP
        /// </summary>
        public static readonly string AuthorizedIP = ConfigurationSettings.AppSettings["AuthorizedIP"];
        /// <summary>
        /// 授权号
        /// </summary>
        public static readonly int AuthorizedNO = Convert.ToInt32(ConfigurationSettings.AppSettings["AuthorizedNO"]);
    }
}

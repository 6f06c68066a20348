namespace DL580_9130.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("序号")]
        public string Setting {
            get {
                return ((string)(this["Setting"]));
            }
            set {
                this["Setting"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("操作结果")]
        public string Setting1 {
            get {
                return ((string)(this["Setting1"]));
            }
            set {
                this["Setting1"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("标签ID")]
        public string Setting2 {
            get {
                return ((string)(this["Setting2"]));
            }
            set {
                this["Setting2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("电量")]
        public string Setting3 {
            get {
                return ((string)(this["Setting3"]));
            }
            set {
                this["Setting3"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("状态")]
        public string Setting4 {
            get {
                return ((string)(this["Setting4"]));
            }
            set {
                this["Setting4"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("温度[C]")]
        public string Setting5 {
            get {
                return ((string)(this["Setting5"]));
            }
            set {
                this["Setting5"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("计数")]
        public string Setting6 {
            get {
                return ((string)(this["Setting6"]));
            }
            set {
                this["Setting6"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("演示程序")]
        public string Setting7 {
            get {
                return ((string)(this["Setting7"]));
            }
            set {
                this["Setting7"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("通信设置")]
        public string Setting8 {
            get {
                return ((string)(this["Setting8"]));
            }
            set {
                this["Setting8"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("通信口")]
        public string Setting9 {
            get {
                return ((string)(this["Setting9"]));
            }
            set {
                this["Setting9"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("波特率")]
        public string Setting10 {
            get {
                return ((string)(this["Setting10"]));
            }
            set {
                this["Setting10"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("IP地址")]
        public string Setting11 {
            get {
                return ((string)(this["Setting11"]));
            }
            set {
                this["Setting11"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("站地址")]
        public string Setting12 {
            get {
                return ((string)(this["Setting12"]));
            }
            set {
                this["Setting12"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("连接")]
        public string Setting13 {
            get {
                return ((string)(this["Setting13"]));
            }
            set {
                this["Setting13"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("断开")]
        public string Setting14 {
            get {
                return ((string)(this["Setting14"]));
            }
            set {
                this["Setting14"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("读写器复位")]
        public string Setting15 {
            get {
                return ((string)(this["Setting15"]));
            }
            set {
                this["Setting15"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("读写器程序版本")]
        public string Setting16 {
            get {
                return ((string)(this["Setting16"]));
            }
            set {
                this["Setting16"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("读写器连接状态：")]
        public string Setting17 {
            get {
                return ((string)(this["Setting17"]));
            }
            set {
                this["Setting17"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("单卡识别")]
        public string Setting18 {
            get {
                return ((string)(this["Setting18"]));
            }
            set {
                this["Setting18"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("多卡识别")]
        public string Setting19 {
            get {
                return ((string)(this["Setting19"]));
            }
            set {
                this["Setting19"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("标签ID识别")]
        public string Setting20 {
            get {
                return ((string)(this["Setting20"]));
            }
            set {
                this["Setting20"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("时间")]
        public string Setting21 {
            get {
                return ((string)(this["Setting21"]));
            }
            set {
                this["Setting21"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("检测到标签数量:")]
        public string Setting22 {
            get {
                return ((string)(this["Setting22"]));
            }
            set {
                this["Setting22"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("标签用户区读写")]
        public string Setting23 {
            get {
                return ((string)(this["Setting23"]));
            }
            set {
                this["Setting23"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("要操作的标签ID(HEX)")]
        public string Setting24 {
            get {
                return ((string)(this["Setting24"]));
            }
            set {
                this["Setting24"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("执行操作失败")]
        public string Setting25 {
            get {
                return ((string)(this["Setting25"]));
            }
            set {
                this["Setting25"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("设置波特率成功")]
        public string Setting26 {
            get {
                return ((string)(this["Setting26"]));
            }
            set {
                this["Setting26"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("设置波特率失败")]
        public string Setting27 {
            get {
                return ((string)(this["Setting27"]));
            }
            set {
                this["Setting27"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("执行成功")]
        public string Setting28 {
            get {
                return ((string)(this["Setting28"]));
            }
            set {
                this["Setting28"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("起始地址[0-3999]")]
        public string Setting29 {
            get {
                return ((string)(this["Setting29"]));
            }
            set {
                this["Setting29"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("读取长度[1-64]")]
        public string Setting30 {
            get {
                return ((string)(this["Setting30"]));
            }
            set {
                this["Setting30"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("写数据(HEX)")]
        public string Setting31 {
            get {
                return ((string)(this["Setting31"]));
            }
            set {
                this["Setting31"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("读数据(HEX)")]
        public string Setting32 {
            get {
                return ((string)(this["Setting32"]));
            }
            set {
                this["Setting32"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("主动方式")]
        public string Setting33 {
            get {
                return ((string)(this["Setting33"]));
            }
            set {
                this["Setting33"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("应答方式")]
        public string Setting34 {
            get {
                return ((string)(this["Setting34"]));
            }
            set {
                this["Setting34"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("连续")]
        public string Setting35 {
            get {
                return ((string)(this["Setting35"]));
            }
            set {
                this["Setting35"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("停止")]
        public string Setting36 {
            get {
                return ((string)(this["Setting36"]));
            }
            set {
                this["Setting36"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("退出")]
        public string Setting37 {
            get {
                return ((string)(this["Setting37"]));
            }
            set {
                this["Setting37"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("清空显示")]
        public string Setting38 {
            get {
                return ((string)(this["Setting38"]));
            }
            set {
                this["Setting38"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("没有检测到标签")]
        public string Setting39 {
            get {
                return ((string)(this["Setting39"]));
            }
            set {
                this["Setting39"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("请选择连接读写器的串口")]
        public string Setting40 {
            get {
                return ((string)(this["Setting40"]));
            }
            set {
                this["Setting40"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("请输入")]
        public string Setting41 {
            get {
                return ((string)(this["Setting41"]));
            }
            set {
                this["Setting41"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("读写地址或长度错误")]
        public string Setting42 {
            get {
                return ((string)(this["Setting42"]));
            }
            set {
                this["Setting42"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("密码错误")]
        public string Setting43 {
            get {
                return ((string)(this["Setting43"]));
            }
            set {
                this["Setting43"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("用户区被锁定")]
        public string Setting44 {
            get {
                return ((string)(this["Setting44"]));
            }
            set {
                this["Setting44"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("范围内无指定标签")]
        public string Setting45 {
            get {
                return ((string)(this["Setting45"]));
            }
            set {
                this["Setting45"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("命令错误")]
        public string Setting46 {
            get {
                return ((string)(this["Setting46"]));
            }
            set {
                this["Setting46"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("重复锁定")]
        public string Setting47 {
            get {
                return ((string)(this["Setting47"]));
            }
            set {
                this["Setting47"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("随机获取")]
        public string Setting48 {
            get {
                return ((string)(this["Setting48"]));
            }
            set {
                this["Setting48"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("打开端口")]
        public string Setting49 {
            get {
                return ((string)(this["Setting49"]));
            }
            set {
                this["Setting49"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("通信失败")]
        public string Setting50 {
            get {
                return ((string)(this["Setting50"]));
            }
            set {
                this["Setting50"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("跟踪提示")]
        public string Setting51 {
            get {
                return ((string)(this["Setting51"]));
            }
            set {
                this["Setting51"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("查找标签")]
        public string Setting52 {
            get {
                return ((string)(this["Setting52"]));
            }
            set {
                this["Setting52"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("历史标签记录")]
        public string Setting53 {
            get {
                return ((string)(this["Setting53"]));
            }
            set {
                this["Setting53"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("设置")]
        public string Setting54 {
            get {
                return ((string)(this["Setting54"]));
            }
            set {
                this["Setting54"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("保存标签ID设置")]
        public string Setting55 {
            get {
                return ((string)(this["Setting55"]));
            }
            set {
                this["Setting55"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("保存标签ID进数据库")]
        public string Setting56 {
            get {
                return ((string)(this["Setting56"]));
            }
            set {
                this["Setting56"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("不允许保存重复的标签ID")]
        public string Setting57 {
            get {
                return ((string)(this["Setting57"]));
            }
            set {
                this["Setting57"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("显示全部")]
        public string Setting58 {
            get {
                return ((string)(this["Setting58"]));
            }
            set {
                this["Setting58"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("数量")]
        public string Setting59 {
            get {
                return ((string)(this["Setting59"]));
            }
            set {
                this["Setting59"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("记录查找")]
        public string Setting60 {
            get {
                return ((string)(this["Setting60"]));
            }
            set {
                this["Setting60"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("删除")]
        public string Setting61 {
            get {
                return ((string)(this["Setting61"]));
            }
            set {
                this["Setting61"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("全部删除")]
        public string Setting62 {
            get {
                return ((string)(this["Setting62"]));
            }
            set {
                this["Setting62"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("关闭")]
        public string Setting63 {
            get {
                return ((string)(this["Setting63"]));
            }
            set {
                this["Setting63"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("确定删除全部标签记录吗？")]
        public string Setting64 {
            get {
                return ((string)(this["Setting64"]));
            }
            set {
                this["Setting64"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("确定删除选择的标签记录吗？")]
        public string Setting65 {
            get {
                return ((string)(this["Setting65"]));
            }
            set {
                this["Setting65"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("选择标签")]
        public string Setting66 {
            get {
                return ((string)(this["Setting66"]));
            }
            set {
                this["Setting66"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("日期介于")]
        public string Setting67 {
            get {
                return ((string)(this["Setting67"]));
            }
            set {
                this["Setting67"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("查找")]
        public string Setting68 {
            get {
                return ((string)(this["Setting68"]));
            }
            set {
                this["Setting68"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("选择")]
        public string Setting69 {
            get {
                return ((string)(this["Setting69"]));
            }
            set {
                this["Setting69"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("不选")]
        public string Setting70 {
            get {
                return ((string)(this["Setting70"]));
            }
            set {
                this["Setting70"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("手动输入")]
        public string Setting71 {
            get {
                return ((string)(this["Setting71"]));
            }
            set {
                this["Setting71"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("从数据库中选择")]
        public string Setting72 {
            get {
                return ((string)(this["Setting72"]));
            }
            set {
                this["Setting72"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("确定")]
        public string Setting73 {
            get {
                return ((string)(this["Setting73"]));
            }
            set {
                this["Setting73"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("刷新")]
        public string Setting74 {
            get {
                return ((string)(this["Setting74"]));
            }
            set {
                this["Setting74"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("请先选择要查找的标签")]
        public string Setting75 {
            get {
                return ((string)(this["Setting75"]));
            }
            set {
                this["Setting75"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("没有找到")]
        public string Setting76 {
            get {
                return ((string)(this["Setting76"]));
            }
            set {
                this["Setting76"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("重新计数")]
        public string Setting77 {
            get {
                return ((string)(this["Setting77"]));
            }
            set {
                this["Setting77"] = value;
            }
        }
    }
}

namespace LICENCE
{
    using System;
    using Microsoft.VisualBasic;
    using System.Windows.Forms;
    using Microsoft.VisualBasic.CompilerServices;
    using System.Runtime.CompilerServices;

    using LICENCE;

    /// <summary>
    /// Members are shared and reachable from Visual Basic code without the class name.
    /// </summary>
    [StandardModule]
    public sealed class SOFTWAREZATOR_VARIABLES
    {
        /// <summary>
        /// Null until some code assigns it.
        /// </summary>
        public static string SOFTWAREZATOR_CURRENT_PLUGIN;
        /// <summary>
        /// Starts as an empty array rather than null, so its length can be read before anything is
        /// stored.
        /// </summary>
        public static object[] ALL_ARGUMENTS_APPLICATIONS = new object[0];
        /// <summary>
        /// Every field below is read once, when the type is first initialised, and is not refreshed
        /// if the process environment changes later. An unset variable leaves its field null, and
        /// the object type means callers must convert before using it as a string.
        /// </summary>
        public static object ALLUSERPROFILE = Environment.GetEnvironmentVariable("ALLUSERPROFILE");
        public static object APPDATA = Environment.GetEnvironmentVariable("APPDATA");
        public static object CLASSPATH = Environment.GetEnvironmentVariable("CLASSPATH");
        public static object CommonProgramFiles = Environment.GetEnvironmentVariable("CommonProgramFiles");
        public static object COMPUTERNAME = Environment.GetEnvironmentVariable("COMPUTERNAME");
        public static object ComSpec = Environment.GetEnvironmentVariable("ComSpec");
        public static object FP_NO_HOST_CHECK = Environment.GetEnvironmentVariable("FP_NO_HOST_CHECK");
        public static object HOMEDRIVE = Environment.GetEnvironmentVariable("HOMEDRIVE");
        public static object HOMEPATH = Environment.GetEnvironmentVariable("HOMEPATH");
        public static object LOCALAPPDATA = Environment.GetEnvironmentVariable("LOCALAPPDATA");
        public static object LOGONSERVER = Environment.GetEnvironmentVariable("LOGONSERVER");
        public static object NUMBER_OF_PROCESSORS = Environment.GetEnvironmentVariable("NUMBER_OF_PROCESSORS");
        public static object OS = Environment.GetEnvironmentVariable("OS");
        public static object PATH = Environment.GetEnvironmentVariable("PATH");
        public static object PATHEXT = Environment.GetEnvironmentVariable("PATHEXT");
        public static object PROCESSOR_ARCHITECTURE = Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE");
        public static object PROCESSOR_IDENTIFIER = Environment.GetEnvironmentVariable("PROCESSOR_IDENTIFIER");
        public static object PROCESSOR_LEVEL = Environment.GetEnvironmentVariable("PROCESSOR_LEVEL");
        public static object PROCESSOR_REVISION = Environment.GetEnvironmentVariable("PROCESSOR_REVISION");
        public static object ProgramData = Environment.GetEnvironmentVariable("ProgramData");
        public static object ProgramFiles = Environment.GetEnvironmentVariable("ProgramFiles");
        public static object PUBLIC = Environment.GetEnvironmentVariable("PUBLIC");
        public static object SESSIONNAME = Environment.GetEnvironmentVariable("SESSIONNAME");
        public static object SystemDrive = Environment.GetEnvironmentVariable("SystemDrive");
        public static object SystemRoot = Environment.GetEnvironmentVariable("SystemRoot");
        public static object TEMP = Environment.GetEnvironmentVariable("TEMP");
        /// <summary>
        /// TEMP and TMP are read separately and may differ or be null independently.
        /// </summary>
        public static object TMP = Environment.GetEnvironmentVariable("TMP");
        public static object USERDOMAIN = Environment.GetEnvironmentVariable("USERDOMAIN");
        public static object USERNAME = Environment.GetEnvironmentVariable("USERNAME");
        public static object USERPROFILE = Environment.GetEnvironmentVariable("USERPROFILE");
        public static object windir = Environment.GetEnvironmentVariable("windir");
    }
}

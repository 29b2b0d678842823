using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;
using System.ComponentModel.Design;

namespace sqrExtWbShared.My
{
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "18.0.0.0")]
    [CompilerGenerated]
    [HideModuleName]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [StandardModule]
    [DebuggerNonUserCode]
    internal sealed class MySettingsProperty
    {
        [HelpKeyword("My.Settings")]
        internal static MySettings Settings
        {
            [DebuggerHidden]
            get
            {
                return MySettings.Default;
            }
        }
    }
}

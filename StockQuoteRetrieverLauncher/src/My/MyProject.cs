/*
 * Hands out the launcher's application object and form holder, each created on first access and
 * kept in a static field so every later caller gets the same instance.
 */
namespace Stock_Quote_Retriever_Launcher.My {
    
    // The part of the My module that the launcher calls: its one application and its default form.
    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    [global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
    internal static class MyProject {
        
        private static MyApplication m_Application;
        
        private static MyForms m_Forms;
        
        internal static MyApplication Application {
            get {
                if (m_Application == null) {
                    m_Application = new MyApplication();
                }
                return m_Application;
            }
        }
        
        /// <summary>
        /// Follows the same lazy pattern as Application, and the holder itself builds no form until
        /// its Form1 property is read.
        /// </summary>
        internal static MyForms Forms {
            get {
                if (m_Forms == null) {
                    m_Forms = new MyForms();
                }
                return m_Forms;
            }
        }
        
        internal sealed class MyForms {
            
            private global::Stock_Quote_Retriever_Launcher.Form1 m_Form1;
            
            public global::Stock_Quote_Retriever_Launcher.Form1 Form1 {
                get {
                    // A disposed form cannot be shown again, so a closed Form1 is replaced by a
                    // new one; otherwise the existing instance is returned.
                    if (m_Form1 == null || m_Form1.IsDisposed) {
                        m_Form1 = new global::Stock_Quote_Retriever_Launcher.Form1();
                    }
                    return m_Form1;
                }
            }
        }
    }
}

namespace Stock_Quote_Retriever_Launcher {
    
    // The launcher's main form; its Startup handler always cancels, so it is never shown.
    public class Form1 : global::System.Windows.Forms.Form {
    }
}

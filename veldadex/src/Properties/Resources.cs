/*
 * Gives the program's bitmaps by name from the embedded resource set
 * veldadex.Properties.Resources. One ResourceManager serves every property: it is made on first
 * use and kept in a static field. Each property passes its own key string to GetObject and casts
 * the result to Bitmap. No call order is needed, since whichever property runs first creates the
 * manager. A new image needs a resx entry whose name matches the key string its caller uses.
 */
using System.Drawing;
using System.Resources;

namespace veldadex.Properties
{
    /// <summary>
    /// The program's images, in the style of a generated Resources.Designer.cs. The images are in
    /// Resources.resx (placeholders); other code also reads them by name through
    /// new ResourceManager("veldadex.Properties.Resources", entry assembly).
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Null until the first read of ResourceManager, then reused by every bitmap property.
        /// </summary>
        private static ResourceManager resourceMan;

        /// <summary>
        /// Resources are looked up in typeof(Resources).Assembly, the assembly that holds this
        /// class, whichever assembly makes the call.
        /// </summary>
        internal static ResourceManager ResourceManager
        {
            get
            {
                // The first read builds the manager and later reads return the same instance. The
                // base name must equal the name the .resources data was embedded under, or lookups
                // fail with MissingManifestResourceException.
                if (resourceMan == null)
                    resourceMan = new ResourceManager("veldadex.Properties.Resources", typeof(Resources).Assembly);
                // Sharing one instance lets the resource set loaded for one property serve all the
                // others.
                return resourceMan;
            }
        }

        internal static Bitmap a
        {
            // GetObject returns null for a name missing from the resource set, and casting null
            // gives null, so a misspelt key yields a null image rather than an exception. A stored
            // value of another type makes the cast throw InvalidCastException.
            get { return (Bitmap)ResourceManager.GetObject("a"); }
        }

        internal static Bitmap add_b
        {
            get { return (Bitmap)ResourceManager.GetObject("add_b"); }
        }

        internal static Bitmap api_rennovel_btn
        {
            get { return (Bitmap)ResourceManager.GetObject("api_rennovel_btn"); }
        }

        internal static Bitmap btnkey
        {
            get { return (Bitmap)ResourceManager.GetObject("btnkey"); }
        }

        internal static Bitmap cal_btn
        {
            get { return (Bitmap)ResourceManager.GetObject("cal_btn"); }
        }

        internal static Bitmap faver_trader_btn
        {
            get { return (Bitmap)ResourceManager.GetObject("faver_trader_btn"); }
        }

        internal static Bitmap grayheart
        {
            get { return (Bitmap)ResourceManager.GetObject("grayheart"); }
        }

        internal static Bitmap keyboardbg
        {
            get { return (Bitmap)ResourceManager.GetObject("keyboardbg"); }
        }

        internal static Bitmap mc
        {
            get { return (Bitmap)ResourceManager.GetObject("mc"); }
        }

        internal static Bitmap minus_b
        {
            get { return (Bitmap)ResourceManager.GetObject("minus_b"); }
        }

        internal static Bitmap mk
        {
            get { return (Bitmap)ResourceManager.GetObject("mk"); }
        }

        internal static Bitmap mk2
        {
            get { return (Bitmap)ResourceManager.GetObject("mk2"); }
        }

        internal static Bitmap mp
        {
            get { return (Bitmap)ResourceManager.GetObject("mp"); }
        }

        internal static Bitmap mp2
        {
            get { return (Bitmap)ResourceManager.GetObject("mp2"); }
        }

        internal static Bitmap mr
        {
            get { return (Bitmap)ResourceManager.GetObject("mr"); }
        }

        internal static Bitmap new_prod
        {
            get { return (Bitmap)ResourceManager.GetObject("new_prod"); }
        }

        internal static Bitmap redheart
        {
            get { return (Bitmap)ResourceManager.GetObject("redheart"); }
        }

        internal static Bitmap rennovel_trader_btn
        {
            get { return (Bitmap)ResourceManager.GetObject("rennovel_trader_btn"); }
        }

        internal static Bitmap rgs_trader_btn
        {
            get { return (Bitmap)ResourceManager.GetObject("rgs_trader_btn"); }
        }

        internal static Bitmap sch_btn
        {
            get { return (Bitmap)ResourceManager.GetObject("sch_btn"); }
        }

        /// <summary>
        /// Keys are matched case-sensitively by default, so each key string must agree exactly with
        /// its resx entry name.
        /// </summary>
        internal static Bitmap toolButton_About_Ht
        {
            get { return (Bitmap)ResourceManager.GetObject("toolButton_About_Ht"); }
        }

        internal static Bitmap toolButton_CloseALLForm_Ht
        {
            get { return (Bitmap)ResourceManager.GetObject("toolButton_CloseALLForm_Ht"); }
        }

        internal static Bitmap toolButton_CloseCurrForm_Ht
        {
            get { return (Bitmap)ResourceManager.GetObject("toolButton_CloseCurrForm_Ht"); }
        }

        internal static Bitmap toolButton_ConTreeView_Ht
        {
            get { return (Bitmap)ResourceManager.GetObject("toolButton_ConTreeView_Ht"); }
        }

        internal static Bitmap toolButton_Exit_Ht
        {
            get { return (Bitmap)ResourceManager.GetObject("toolButton_Exit_Ht"); }
        }

        internal static Bitmap toolButton_Lock_Ht
        {
            get { return (Bitmap)ResourceManager.GetObject("toolButton_Lock_Ht"); }
        }

        internal static Bitmap toolButton_ModifyPWD_Ht
        {
            get { return (Bitmap)ResourceManager.GetObject("toolButton_ModifyPWD_Ht"); }
        }

        internal static Bitmap toolButton_OnlineHelp_Ht
        {
            get { return (Bitmap)ResourceManager.GetObject("toolButton_OnlineHelp_Ht"); }
        }

        internal static Bitmap toolButton_RefushQuery_Ht
        {
            get { return (Bitmap)ResourceManager.GetObject("toolButton_RefushQuery_Ht"); }
        }

        internal static Bitmap toolButton_Relink_Ht
        {
            get { return (Bitmap)ResourceManager.GetObject("toolButton_Relink_Ht"); }
        }

        internal static Bitmap toolButton_Restart_Ht
        {
            get { return (Bitmap)ResourceManager.GetObject("toolButton_Restart_Ht"); }
        }

        internal static Bitmap toolButton_SystemForm_Ht
        {
            get { return (Bitmap)ResourceManager.GetObject("toolButton_SystemForm_Ht"); }
        }

        internal static Bitmap write
        {
            get { return (Bitmap)ResourceManager.GetObject("write"); }
        }
    }
}

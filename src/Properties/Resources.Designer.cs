namespace JalmeMex.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("JalmeMex.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap Background_Transparent {
            get {
                object obj = ResourceManager.GetObject("Background_Transparent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_MoreOptions {
            get {
                object obj = ResourceManager.GetObject("Button_MoreOptions", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Button_MoreOptions1 {
            get {
                object obj = ResourceManager.GetObject("Button_MoreOptions1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BridarixTV_By_DIGIT_LOGO_100h {
            get {
                object obj = ResourceManager.GetObject("BridarixTV_By_DIGIT_LOGO_100h", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap BridarixTV_Tools_32512 {
            get {
                object obj = ResourceManager.GetObject("BridarixTV Tools_32512", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DIGIT_LOGO {
            get {
                object obj = ResourceManager.GetObject("DIGIT-LOGO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap DIGIT_LOGO1 {
            get {
                object obj = ResourceManager.GetObject("DIGIT-LOGO1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap forward {
            get {
                object obj = ResourceManager.GetObject("forward", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap forward_on {
            get {
                object obj = ResourceManager.GetObject("forward-on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Icon {
            get {
                object obj = ResourceManager.GetObject("Icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LocalPagesFileListing_ThumbnailLoading {
            get {
                object obj = ResourceManager.GetObject("LocalPagesFileListing_ThumbnailLoading", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageColor_ButtonTag {
            get {
                object obj = ResourceManager.GetObject("PageColor_ButtonTag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageColor_ClockTag {
            get {
                object obj = ResourceManager.GetObject("PageColor_ClockTag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageColor_CrawlTag {
            get {
                object obj = ResourceManager.GetObject("PageColor_CrawlTag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageColor_GraphicTag {
            get {
                object obj = ResourceManager.GetObject("PageColor_GraphicTag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageColor_LayersTag {
            get {
                object obj = ResourceManager.GetObject("PageColor_LayersTag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageColor_MenuTag {
            get {
                object obj = ResourceManager.GetObject("PageColor_MenuTag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageColor_TextTag {
            get {
                object obj = ResourceManager.GetObject("PageColor_TextTag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageColor_UnknownTag {
            get {
                object obj = ResourceManager.GetObject("PageColor_UnknownTag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageColor_VideoClipTag {
            get {
                object obj = ResourceManager.GetObject("PageColor_VideoClipTag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageColor_VideoTag {
            get {
                object obj = ResourceManager.GetObject("PageColor_VideoTag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageIcon_AudioTag {
            get {
                object obj = ResourceManager.GetObject("PageIcon_AudioTag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageIcon_Background {
            get {
                object obj = ResourceManager.GetObject("PageIcon_Background", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageIcon_ButtonTag {
            get {
                object obj = ResourceManager.GetObject("PageIcon_ButtonTag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageIcon_ClockTag {
            get {
                object obj = ResourceManager.GetObject("PageIcon_ClockTag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageIcon_CrawlTag {
            get {
                object obj = ResourceManager.GetObject("PageIcon_CrawlTag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageIcon_GPIOTag {
            get {
                object obj = ResourceManager.GetObject("PageIcon_GPIOTag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap PageIcon_GraphicTag {
            get {
                object obj = ResourceManager.GetObject("PageIcon_GraphicTag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageIcon_LayersTag {
            get {
                object obj = ResourceManager.GetObject("PageIcon_LayersTag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageIcon_MenuTag {
            get {
                object obj = ResourceManager.GetObject("PageIcon_MenuTag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageIcon_Program {
            get {
                object obj = ResourceManager.GetObject("PageIcon_Program", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageIcon_RS232Tag {
            get {
                object obj = ResourceManager.GetObject("PageIcon_RS232Tag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageIcon_TagsTag {
            get {
                object obj = ResourceManager.GetObject("PageIcon_TagsTag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageIcon_TextTag {
            get {
                object obj = ResourceManager.GetObject("PageIcon_TextTag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageIcon_UnknownTag {
            get {
                object obj = ResourceManager.GetObject("PageIcon_UnknownTag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageIcon_VideoClipTag {
            get {
                object obj = ResourceManager.GetObject("PageIcon_VideoClipTag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageIcon_VideoTag {
            get {
                object obj = ResourceManager.GetObject("PageIcon_VideoTag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageName_ADTag {
            get {
                object obj = ResourceManager.GetObject("PageName_ADTag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageName_AudioTag {
            get {
                object obj = ResourceManager.GetObject("PageName_AudioTag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageName_AudioTag1 {
            get {
                object obj = ResourceManager.GetObject("PageName_AudioTag1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageName_ButtonTag {
            get {
                object obj = ResourceManager.GetObject("PageName_ButtonTag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageName_ClockTag {
            get {
                object obj = ResourceManager.GetObject("PageName_ClockTag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageName_CrawlTag {
            get {
                object obj = ResourceManager.GetObject("PageName_CrawlTag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageName_GraphicTag {
            get {
                object obj = ResourceManager.GetObject("PageName_GraphicTag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageName_LayersTag {
            get {
                object obj = ResourceManager.GetObject("PageName_LayersTag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageName_MenuTag {
            get {
                object obj = ResourceManager.GetObject("PageName_MenuTag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageName_TextTag {
            get {
                object obj = ResourceManager.GetObject("PageName_TextTag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageName_UnknownTag {
            get {
                object obj = ResourceManager.GetObject("PageName_UnknownTag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageName_VideoClipTag {
            get {
                object obj = ResourceManager.GetObject("PageName_VideoClipTag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageName_VideoTag {
            get {
                object obj = ResourceManager.GetObject("PageName_VideoTag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pause {
            get {
                object obj = ResourceManager.GetObject("pause", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap pause_on {
            get {
                object obj = ResourceManager.GetObject("pause-on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap play {
            get {
                object obj = ResourceManager.GetObject("play", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap play_on {
            get {
                object obj = ResourceManager.GetObject("play-on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap rewind {
            get {
                object obj = ResourceManager.GetObject("rewind", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap rewind_on {
            get {
                object obj = ResourceManager.GetObject("rewind-on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sound {
            get {
                object obj = ResourceManager.GetObject("sound", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sound_on {
            get {
                object obj = ResourceManager.GetObject("sound-on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap stop {
            get {
                object obj = ResourceManager.GetObject("stop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap stop_on {
            get {
                object obj = ResourceManager.GetObject("stop-on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap toolbar {
            get {
                object obj = ResourceManager.GetObject("toolbar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ToolBoxData {
            get {
                object obj = ResourceManager.GetObject("ToolBoxData", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ToolBoxHeader_Audio {
            get {
                object obj = ResourceManager.GetObject("ToolBoxHeader_Audio", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ToolBoxHeader_Body {
            get {
                object obj = ResourceManager.GetObject("ToolBoxHeader_Body", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ToolBoxHeader_Data {
            get {
                object obj = ResourceManager.GetObject("ToolBoxHeader_Data", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ToolBoxHeader_FlipBooks {
            get {
                object obj = ResourceManager.GetObject("ToolBoxHeader_FlipBooks", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ToolBoxHeader_FlipBooks1 {
            get {
                object obj = ResourceManager.GetObject("ToolBoxHeader_FlipBooks1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ToolBoxHeader_Layout {
            get {
                object obj = ResourceManager.GetObject("ToolBoxHeader_Layout", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ToolBoxHeader_Logos {
            get {
                object obj = ResourceManager.GetObject("ToolBoxHeader_Logos", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ToolBoxHeader_Logos1 {
            get {
                object obj = ResourceManager.GetObject("ToolBoxHeader_Logos1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ToolBoxHeader_Pages {
            get {
                object obj = ResourceManager.GetObject("ToolBoxHeader_Pages", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ToolBoxHeader_Preview {
            get {
                object obj = ResourceManager.GetObject("ToolBoxHeader_Preview", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ToolBoxHeader_Properties {
            get {
                object obj = ResourceManager.GetObject("ToolBoxHeader_Properties", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ToolBoxHeader_Text {
            get {
                object obj = ResourceManager.GetObject("ToolBoxHeader_Text", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ToolBoxHeader_VideoClips {
            get {
                object obj = ResourceManager.GetObject("ToolBoxHeader_VideoClips", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ToolBoxHeader_VideoClips1 {
            get {
                object obj = ResourceManager.GetObject("ToolBoxHeader_VideoClips1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ToolBoxIcon_Add {
            get {
                object obj = ResourceManager.GetObject("ToolBoxIcon_Add", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ToolBoxIcon_Create {
            get {
                object obj = ResourceManager.GetObject("ToolBoxIcon_Create", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ToolBoxIcon_Delete {
            get {
                object obj = ResourceManager.GetObject("ToolBoxIcon_Delete", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ToolBoxIcon_Edit {
            get {
                object obj = ResourceManager.GetObject("ToolBoxIcon_Edit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ToolBoxIcon_Rename {
            get {
                object obj = ResourceManager.GetObject("ToolBoxIcon_Rename", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ToolBoxIcon_View {
            get {
                object obj = ResourceManager.GetObject("ToolBoxIcon_View", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ToolBoxMenuIcon_ViewDetails {
            get {
                object obj = ResourceManager.GetObject("ToolBoxMenuIcon_ViewDetails", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ToolBoxMenuIcon_ViewThumbnails {
            get {
                object obj = ResourceManager.GetObject("ToolBoxMenuIcon_ViewThumbnails", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap video_forward {
            get {
                object obj = ResourceManager.GetObject("video_forward", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap video_forward_16 {
            get {
                object obj = ResourceManager.GetObject("video_forward_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap video_next {
            get {
                object obj = ResourceManager.GetObject("video_next", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap video_next_16 {
            get {
                object obj = ResourceManager.GetObject("video_next_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap video_pause {
            get {
                object obj = ResourceManager.GetObject("video_pause", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap video_pause_16 {
            get {
                object obj = ResourceManager.GetObject("video_pause_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap video_play {
            get {
                object obj = ResourceManager.GetObject("video_play", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap video_play_16 {
            get {
                object obj = ResourceManager.GetObject("video_play_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap video_previous {
            get {
                object obj = ResourceManager.GetObject("video_previous", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap video_previous_16 {
            get {
                object obj = ResourceManager.GetObject("video_previous_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap video_rewind {
            get {
                object obj = ResourceManager.GetObject("video_rewind", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap video_rewind_16 {
            get {
                object obj = ResourceManager.GetObject("video_rewind_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap video_stop {
            get {
                object obj = ResourceManager.GetObject("video_stop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap video_stop_16 {
            get {
                object obj = ResourceManager.GetObject("video_stop_16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}

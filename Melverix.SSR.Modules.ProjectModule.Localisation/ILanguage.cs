/*
 * Defines the text contract that each UI language implements. It has a ResourceManager and a
 * CultureInfo for lookups, plus one read-only caption per label, button, menu item and tool strip
 * entry in the project creation, culture choice, navigation, project explorer and project property
 * screens. Language.GetLanguages finds the implementing classes by reflection, and
 * Language.Current picks the first one whose IsDefault is true.
 */
namespace Melverix.SSR.Modules.ProjectModule.Localisation
{
    using System.ComponentModel;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// 项目语言接口
    /// </summary>
    public interface ILanguage
    {
        /// <summary>
        /// Marked Advanced so editors may hide ResourceManager and Culture from the normal member
        /// list; Language re-exposes both through Current.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        ResourceManager ResourceManager
        {
            get;
        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        CultureInfo Culture
        {
            get;
        }
        /// <summary>
        /// Most captions are named by a screen prefix, an underscore, and then the control or item
        /// name.
        /// </summary>
        string CreateProjectView
        {
            get;
        }
        string CreateProjectView_ButtonBrowse
        {
            get;
        }
        string CreateProjectView_ButtonCancel
        {
            get;
        }
        string CreateProjectView_ButtonOK
        {
            get;
        }
        string CreateProjectView_FolderBrowserDialog_Description
        {
            get;
        }
        string CreateProjectView_LabelFileName
        {
            get;
        }
        string CreateProjectView_LabelFolder
        {
            get;
        }
        string CultureChooseView
        {
            get;
        }
        string CultureChooseView_ButtonCancel
        {
            get;
        }
        string CultureChooseView_ButtonOK
        {
            get;
        }
        string CultureChooseView_SelectLanguage
        {
            get;
        }
        /// <summary>
        /// Menu entries and tool strip entries for the same action are separate properties, so each
        /// can carry its own text.
        /// </summary>
        string Navigation_Menu_CloseProject
        {
            get;
        }
        string Navigation_Menu_Import
        {
            get;
        }
        string Navigation_Menu_NewProject
        {
            get;
        }
        string Navigation_Menu_OpenProject
        {
            get;
        }
        string Navigation_Menu_ProjectExplorer
        {
            get;
        }
        string Navigation_Menu_ProjectProperty
        {
            get;
        }
        string Navigation_ToolStrip_AddCultureInfo
        {
            get;
        }
        string Navigation_ToolStrip_Import
        {
            get;
        }
        string Navigation_ToolStrip_NewProject
        {
            get;
        }
        string Navigation_ToolStrip_OpenProject
        {
            get;
        }
        string Navigation_ToolStrip_RemoveCultureInfo
        {
            get;
        }
        string ProjectExplorerView_TabText
        {
            get;
        }
        string ProjectPropertyView
        {
            get;
        }
        string ProjectPropertyView_ButtonBuild
        {
            get;
        }
        string ProjectPropertyView_ButtonCancel
        {
            get;
        }
        string ProjectPropertyView_LabelInterface
        {
            get;
        }
        string ProjectPropertyView_LabelMainClass
        {
            get;
        }
        string ProjectPropertyView_LabelName
        {
            get;
        }
        string ProjectPropertyView_LabelNameSpace
        {
            get;
        }
        string ProjectPropertyView_LabelSummary
        {
            get;
        }
        string TrialVersionNotSupport
        {
            get;
        }

        /// <summary>
        /// Language.Current takes the first implementation, in exported-type order, that returns
        /// true. If several return true, only the earliest is used. If none does, Current returns
        /// null.
        /// </summary>
        bool IsDefault { get; }
    }
}

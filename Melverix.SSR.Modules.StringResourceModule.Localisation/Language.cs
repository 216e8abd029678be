using System;
using System.Collections.Generic;
using System.Reflection;
namespace Melverix.SSR.Modules.StringResourceModule.Localisation
{

    public class Language
    {

        static ILanguage _Language = null;
        /// <summary>
        /// 当前语言
        /// </summary>
        public static ILanguage Current
        {
            get
            {
                // The cached language is filled lazily on first read. If no discovered type
                // reports IsDefault, it stays null, this getter returns null, and every later read
                // repeats the full reflection scan until a value is set.
                if (_Language == null)
                {
                    // This builds a fresh list of new instances. Languages from an earlier call
                    // are therefore never reference-equal to these, or to the cached one; compare
                    // by Culture or by type instead.
                    List<ILanguage> list = GetLanguages();
                    // The first default found wins. The order follows GetExportedTypes, which
                    // reflection does not promise to keep stable, so exactly one type should
                    // return IsDefault true. Of the shown types, zh_Hans does and EnglishLanguage
                    // does not.
                    for (int i = 0; i < list.Count; i++)
                    {
                        if (list[i].IsDefault)
                        {
                            // Caching here means later reads skip the scan. Only the setter can
                            // change the choice after this point.
                            _Language = list[i];
                            return _Language;
                        }

                    }
                }
                return _Language;
            }
            // Any instance can be assigned, including one not produced by GetLanguages. Assigning
            // null clears the choice, so the next read scans again and falls back to the default
            // language.
            set
            {
                _Language = value;
            }
        }

        /// <summary>
        /// This is read through Current on every access. When Current is null, that is, no default
        /// exists and none was set, the access throws NullReferenceException.
        /// </summary>
        public static System.Resources.ResourceManager ResourceManager { get => Current.ResourceManager; }

        /// <summary>
        /// This has the same dependency on Current as ResourceManager. For zh_Hans it yields the
        /// culture "zh-Hans"; for EnglishLanguage it yields "en".
        /// </summary>
        public static System.Globalization.CultureInfo Culture { get => Current.Culture; }

        /// <summary>
        /// 资源文件
        /// </summary>
        public static List<ILanguage> GetLanguages()
        {
            // The result is empty, never null, when no usable language type is found. Callers
            // indexing into it must check Count first.
            List<ILanguage> list = new List<ILanguage>();
            // Only public types of the assembly holding this code are scanned. An ILanguage
            // implementation that is internal, nested in a non-public type, or placed in another
            // assembly is never discovered.
            Type[] types = Assembly.GetExecutingAssembly().GetExportedTypes();
            for (int i = 0; i < types.Length; i++)
            {
                // Interfaces, structs and enums are skipped here. Abstract classes still pass this
                // test and are rejected later, when CreateInstance throws.
                if (types[i].IsClass)
                {
                    // The lookup is by simple name only, so any interface called ILanguage
                    // matches, whatever its namespace. The "as" cast below is what filters out
                    // types that implement a same-named interface but not this one.
                    if (types[i].GetInterface(nameof(ILanguage)) != null)
                    {
                        try
                        {
                            // A public parameterless constructor is required. Types without one,
                            // and abstract types, throw, and the catch below drops them from the
                            // result.
                            var language = Activator.CreateInstance(types[i]) as ILanguage;
                            // This is null when the matched interface was only a same-named one.
                            // Such types are skipped without logging.
                            if (language != null)
                            {
                                // Each discovered type contributes exactly one new instance per
                                // call. No check for duplicate cultures is made, so two types with
                                // the same Culture both appear.
                                list.Add(language);
                            }
                        }
                        catch(Exception ex)
                        {
                            // A failing type is only written to debug output and skipped. One
                            // broken language class never stops discovery of the others, and no
                            // exception reaches the caller.
                            System.Diagnostics.Debug.WriteLine($"[Melverix.SSR.Modules.StringResourceModule.Localisation.Language.GetLanguages] 类型分析失败：{types[i].Name}");
                            System.Diagnostics.Debug.WriteLine(ex);
                        }
                        
                    }
                }
            }
            // The order of the list matches the reflection order of types, not any sorting by name
            // or culture.
            return list;
        }

    }



    /// <summary>
    ///    多语言资源。
    ///    在添加新语言文件后，手动实现接口 <see cref="ILanguage"></see>。
    /// </summary>
    public interface ILanguage
    {
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Resources.ResourceManager ResourceManager { get; }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Globalization.CultureInfo Culture { get; }

        /// <summary>
        ///   Looks up a localized string similar to 语言文化对应关系.
        /// </summary>
        string CultureRelationshipView { get; }

        /// <summary>
        ///   Looks up a localized string similar to 取消.
        /// </summary>
        string CultureRelationshipView_ButtonCancel { get; }

        /// <summary>
        ///   Looks up a localized string similar to 确定.
        /// </summary>
        string CultureRelationshipView_ButtonOK { get; }

        /// <summary>
        ///   Looks up a localized string similar to 名称.
        /// </summary>
        string CultureRelationshipView_ColumnName { get; }

        /// <summary>
        ///   Looks up a localized string similar to 本地化语言.
        /// </summary>
        string CultureRelationshipView_Culture { get; }

        /// <summary>
        ///   Looks up a localized string similar to 请勿定义重复的本地化语言.
        /// </summary>
        string CultureRelationshipView_CultureDefineDuplicate { get; }

        /// <summary>
        ///   Looks up a localized string similar to 没有定义的语言文化.
        /// </summary>
        string CultureRelationshipView_CultureNoDefine { get; }

        /// <summary>
        ///   Looks up a localized string similar to 整个文件通用的本地化语言定义。如果 新的集合的.
        /// </summary>
        string CultureRelationshipView_LabelNotice { get; }

        /// <summary>
        ///   Looks up a localized string similar to Current Table.
        /// </summary>
        string EnumDataGridViewSearchFindIn_CurrentTable { get; }

        /// <summary>
        ///   Looks up a localized string similar to 正则表达式.
        /// </summary>
        string EnumDataGridViewSearchUse_RegularExpressions { get; }

        /// <summary>
        ///   Looks up a localized string similar to 通配符.
        /// </summary>
        string EnumDataGridViewSearchUse_Wildcards { get; }

        /// <summary>
        ///   Looks up a localized string similar to 全部.
        /// </summary>
        string EnumTranslationScope_All { get; }

        /// <summary>
        ///   Looks up a localized string similar to 当前行.
        /// </summary>
        string EnumTranslationScope_CurrentRow { get; }

        /// <summary>
        ///   Looks up a localized string similar to 已选中的多行.
        /// </summary>
        string EnumTranslationScope_SelectedRows { get; }

        /// <summary>
        ///   Looks up a localized string similar to Export completed!.
        /// </summary>
        string Excel_ExportDone { get; }

        /// <summary>
        ///   Looks up a localized string similar to Export failed!
        ///
        ///{0}.
        /// </summary>
        string Excel_ExportFailed { get; }

        /// <summary>
        ///   Looks up a localized string similar to Import failed!
        ///
        ///{0}.
        /// </summary>
        string Excel_ImportFailed { get; }

        /// <summary>
        ///   Looks up a localized string similar to Name column not found!.
        /// </summary>
        string Excel_NameColumnNotFind { get; }

        /// <summary>
        ///   Looks up a localized string similar to Table '{0}' Not found!.
        /// </summary>
        string Excel_TableNotFind { get; }

        /// <summary>
        ///   Looks up a localized string similar to Search.
        /// </summary>
        string FormSearch { get; }

        /// <summary>
        ///   Looks up a localized string similar to Search and Replace.
        /// </summary>
        string FormSearch_TabItemReplace { get; }

        /// <summary>
        ///   Looks up a localized string similar to Search.
        /// </summary>
        string FormSearch_TabItemSearch { get; }

        /// <summary>
        ///   Looks up a localized string similar to Export Table.
        /// </summary>
        string Navigation_Menu_ExportExcel { get; }

        /// <summary>
        ///   Looks up a localized string similar to Import Table.
        /// </summary>
        string Navigation_Menu_ImportExcel { get; }

        /// <summary>
        ///   Looks up a localized string similar to Search and Replace.
        /// </summary>
        string Navigation_Menu_SearchAndReplace { get; }

        /// <summary>
        ///   Looks up a localized string similar to String Resources Editor.
        /// </summary>
        string Navigation_Menu_StringResource { get; }

        /// <summary>
        ///   Looks up a localized string similar to Import failed!
        ///
        ///{0}.
        /// </summary>
        string ResourcesImportFailed { get; }

        /// <summary>
        ///   Looks up a localized string similar to Add row.
        /// </summary>
        string RowHeaderMenuStrip_AddeRow { get; }

        /// <summary>
        ///   Looks up a localized string similar to Copy.
        /// </summary>
        string RowHeaderMenuStrip_Copy { get; }

        /// <summary>
        ///   Looks up a localized string similar to Paste.
        /// </summary>
        string RowHeaderMenuStrip_Paste { get; }

        /// <summary>
        ///   Looks up a localized string similar to Remove row.
        /// </summary>
        string RowHeaderMenuStrip_RemoveRow { get; }

        /// <summary>
        ///   Looks up a localized string similar to Add row.
        /// </summary>
        string StringResourceView_ToolStrip_AddRow { get; }

        /// <summary>
        ///   Looks up a localized string similar to Export.
        /// </summary>
        string StringResourceView_ToolStrip_ExcelExport { get; }

        /// <summary>
        ///   Looks up a localized string similar to Import.
        /// </summary>
        string StringResourceView_ToolStrip_ExcelImport { get; }

        /// <summary>
        ///   Looks up a localized string similar to Remove row.
        /// </summary>
        string StringResourceView_ToolStrip_RemoveRow { get; }

        /// <summary>
        ///   Looks up a localized string similar to Translate.
        /// </summary>
        string StringResourceView_ToolStrip_Translate { get; }

        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        string TranslateView_ButtonCancel { get; }

        /// <summary>
        ///   Looks up a localized string similar to Start.
        /// </summary>
        string TranslateView_ButtonStart { get; }

        /// <summary>
        ///   Looks up a localized string similar to In An Initial Uppercase.
        /// </summary>
        string TranslateView_FirstLetterToUppercase { get; }

        /// <summary>
        ///   Looks up a localized string similar to Source Language：.
        /// </summary>
        string TranslateView_LabelSourceLanguage { get; }

        /// <summary>
        ///   Looks up a localized string similar to Source Language Code：.
        /// </summary>
        string TranslateView_LabelSourceLanguageCode { get; }

        /// <summary>
        ///   Looks up a localized string similar to Target Language：.
        /// </summary>
        string TranslateView_LabelTargetLanguage { get; }

        /// <summary>
        ///   Looks up a localized string similar to Target Language Code：.
        /// </summary>
        string TranslateView_LabelTargetLanguageCode { get; }

        /// <summary>
        ///   Looks up a localized string similar to Translator：.
        /// </summary>
        string TranslateView_LabelTranslator { get; }

        /// <summary>
        ///   Looks up a localized string similar to 百度翻译缺少App ID.
        /// </summary>
        string TranslateView_NeedAppId { get; }

        /// <summary>
        ///   Looks up a localized string similar to 缺少授权文件.
        ///设置文件下载：
        ///{0}.
        /// </summary>
        string TranslateView_NeedAuthenticationJSONFile { get; }

        /// <summary>
        ///   Looks up a localized string similar to A language is missing.
        /// </summary>
        string TranslateView_NeedLanguage { get; }

        /// <summary>
        ///   Looks up a localized string similar to The language code of a language is missing.
        /// </summary>
        string TranslateView_NeedLanguageCode { get; }

        /// <summary>
        ///   Looks up a localized string similar to The source language and target language cannot be the same.
        /// </summary>
        string TranslateView_NoSameLanguage { get; }

        /// <summary>
        ///   Looks up a localized string similar to Machine Translation.
        /// </summary>
        string TranslateView_Title { get; }

        /// <summary>
        ///   Looks up a localized string similar to Translation Scope.
        /// </summary>
        string TranslateView_TranslationScope { get; }

        /// <summary>
        ///   Looks up a localized string similar to Find Next.
        /// </summary>
        string UserControlReplace_ButtonFindNext { get; }

        /// <summary>
        ///   Looks up a localized string similar to Replace.
        /// </summary>
        string UserControlReplace_ButtonReplace { get; }

        /// <summary>
        ///   Looks up a localized string similar to Replace All.
        /// </summary>
        string UserControlReplace_ButtonReplaceAll { get; }

        /// <summary>
        ///   Looks up a localized string similar to Look In：.
        /// </summary>
        string UserControlReplace_LabelLookIn { get; }

        /// <summary>
        ///   Looks up a localized string similar to Replace With：.
        /// </summary>
        string UserControlReplace_LabelReplaceWith { get; }

        /// <summary>
        ///   Looks up a localized string similar to Search：.
        /// </summary>
        string UserControlReplace_LabelSearch { get; }

        /// <summary>
        ///   Looks up a localized string similar to Find Next.
        /// </summary>
        string UserControlSearch_ButtonFindNext { get; }

        /// <summary>
        ///   Looks up a localized string similar to Look In：.
        /// </summary>
        string UserControlSearch_LabelLookIn { get; }

        /// <summary>
        ///   Looks up a localized string similar to Search：.
        /// </summary>
        string UserControlSearch_LabelSearch { get; }

        /// <summary>
        ///   Looks up a localized string similar to Match Case.
        /// </summary>
        string UserControlSearchOption_CheckboxMatchCase { get; }

        /// <summary>
        ///   Looks up a localized string similar to Match whole cell contents.
        /// </summary>
        string UserControlSearchOption_CheckboxMatchWhole { get; }

        /// <summary>
        ///   Looks up a localized string similar to Search Up.
        /// </summary>
        string UserControlSearchOption_CheckboxSearchUp { get; }

        /// <summary>
        ///   Looks up a localized string similar to Use：.
        /// </summary>
        string UserControlSearchOption_CheckboxUse { get; }

        /// <summary>
        ///   Looks up a localized string similar to Search option.
        /// </summary>
        string UserControlSearchOption_GroupPanelOption { get; }

        /// <summary>
        ///   Looks up if resource file the default.
        /// </summary>
        bool IsDefault { get; }

    }
}

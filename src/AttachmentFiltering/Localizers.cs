/*
 * Maps each attachment-filtering action to a display string taken from the resource provider. The
 * provider is supplied on each call, so the localizer itself holds no state.
 */
using System.Collections.Generic;
using Enterprise.Common.Localizing;

namespace Configuration.SecurityForExchange.AttachmentFiltering
{
    /// <summary>
    /// Объект, локализующий действия фильтрации вложений.
    /// </summary>
    public sealed class AttachmentFilteringActionLocalizer : EnumLocalizer<AttachmentFilteringAction>
    {
        /// <summary>
        /// Возвращает словарь из пар "значение->локализованная в соответствии с языком системы строка".
        /// </summary>
        /// <param name="resourceProvider">Провайдер строковых ресурсов.</param>
        /// <returns>Словарь из пар "значение->локализованная в соответствии с языком системы строка".</returns>
        public override IDictionary<AttachmentFilteringAction, string> GetLocalizedValuesDictionary(
            IResourceProvider resourceProvider)
        {
            // Builds a new dictionary on every call. Clean is shown with the delete-object text
            // and Delete with the delete-message text, so the displayed words differ from the enum
            // names. Only Clean, Delete and Skip have keys, and a lookup for any other value finds
            // nothing.
            return new Dictionary<AttachmentFilteringAction, string>
                                     {
                                         {
                                             AttachmentFilteringAction.Clean,
                                             ResourcesStringsResourceProviderHelper.GetString_Action_DeleteObject(
                                                 resourceProvider)
                                             },
                                         {
                                             AttachmentFilteringAction.Delete,
                                             ResourcesStringsResourceProviderHelper.GetString_Action_DeleteMessage(
                                                 resourceProvider)
                                             },
                                         {
                                             AttachmentFilteringAction.Skip,
                                             ResourcesStringsResourceProviderHelper.GetString_Action_Skip(
                                                 resourceProvider)
                                             },
                                     };
        }
    }
}

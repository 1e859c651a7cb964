/*
 * Supplies display strings for the five numeric comparison operators in the Backup filter
 * expressions, following the same EnumLocalizer pattern as the attachment action localizer.
 */
using System.Collections.Generic;
using Enterprise.Common.Localizing;

namespace Configuration.SecurityForExchange.Backup
{
    /// <summary>
    /// Stateless. The resource provider arrives as an argument each time, and no strings are kept
    /// between calls.
    /// </summary>
    public sealed class NumberEqualityExpressionOperationsLocalizer :
        EnumLocalizer<NumberEqualityFilterExpressionOperations>
    {
        /// <summary>
        /// Returns a fresh dictionary per call, so callers may change it without affecting later
        /// calls.
        /// </summary>
        public override IDictionary<NumberEqualityFilterExpressionOperations, string> GetLocalizedValuesDictionary(
            IResourceProvider resourceProvider)
        {
            // Entries run from Less through Greater. Equal is read from the resource named with
            // Equals, so the enum member and resource names do not match exactly.
            return new Dictionary<NumberEqualityFilterExpressionOperations, string>
                {
                    {
                        NumberEqualityFilterExpressionOperations.Less,
                        ResourcesStringsResourceProviderHelper.GetString_Backup_FilterOperation_Less(
                            resourceProvider)
                        },
                    {
                        NumberEqualityFilterExpressionOperations.LessOrEquals,
                        ResourcesStringsResourceProviderHelper.GetString_Backup_FilterOperation_LessOrEquals(
                            resourceProvider)
                        },
                    {
                        NumberEqualityFilterExpressionOperations.Equal,
                        ResourcesStringsResourceProviderHelper.GetString_Backup_FilterOperation_Equals(
                            resourceProvider)
                        },
                    {
                        NumberEqualityFilterExpressionOperations.GreaterOrEquals,
                        ResourcesStringsResourceProviderHelper.GetString_Backup_FilterOperation_GreaterOrEquals(
                            resourceProvider)
                        },
                    {
                        NumberEqualityFilterExpressionOperations.Greater,
                        ResourcesStringsResourceProviderHelper.GetString_Backup_FilterOperation_Greater(
                            resourceProvider)
                        },
                };
        }
    }
}

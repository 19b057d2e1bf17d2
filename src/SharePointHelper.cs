using System.Collections.Generic;
using System.Workflow;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;
using Microsoft.SharePoint;
using Microsoft.SharePoint.Workflow;
using Microsoft.SharePoint.WorkflowActions;

namespace RecruitmentProcess
{
    /// <summary>
    /// Holds stateless helpers for reading list items.
    /// </summary>
    public  static class SharePointHelper
    {
        /// <summary>
        /// Returns a field value for a specific field in a SharePoint list item
        /// </summary>
        /// <param name="listItem"> List Item that contains the field </param>
        /// <param name="fieldName"> field name </param>
        /// <returns></returns>
        public static string GetFieldValue(SPListItem listItem, string fieldName)
        {
            // Callers always get a string, never null.
            string fieldValue = string.Empty;
            // Checks run left to right and stop at the first false one, so the indexer is never
            // read on a null item or an absent field. A value whose text form is empty also leaves
            // the result empty.
            if (listItem != null && listItem.Fields.ContainsField(fieldName) && listItem[fieldName] != null && !string.IsNullOrEmpty(listItem[fieldName].ToString()))
            {
                fieldValue = listItem[fieldName].ToString();
            }

            return fieldValue;

        }

    }
}

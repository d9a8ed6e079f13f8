/*
 * Converts DevExpress report diagnostics into the designer data contracts sent to the designer
 * client. Common fields (code, description, message) are copied as they are, and the ErrorSource
 * and ErrorType enums become their ToString names. The script and control variants add the
 * location or control details from the error's Data object, which each method casts to the type it
 * expects.
 */
using System;
using DevExpress.XtraReports.Design.VSCore.DataContracts;
using DevExpress.XtraReports.Diagnostics;

namespace ReportDesignExternalTool.Extensions {
    public static class ErrorDataExtensions {
        public static ScriptErrorDataInfo ToScriptErrorInfo(this global::DevExpress.XtraReports.Diagnostics.ErrorData errorData) {
            // Script details come only from an IScriptData payload. Any other Data, including
            // null, fails with ArgumentException, so callers must route non-script errors
            // elsewhere.
            var scriptData = errorData.Data as global::DevExpress.XtraReports.Diagnostics.IScriptData;
            if (scriptData == null) {
                throw new ArgumentException("The 'IScriptData' type is expected for the 'ErrorData.Data' property", "errorData");
            }

            return new ScriptErrorDataInfo() {
                Code = errorData.Code,
                Column = scriptData.Column,
                Description = errorData.Description,
                Error = scriptData.Error,
                ErrorSource = errorData.ErrorSource.ToString(),
                ErrorType = errorData.ErrorType.ToString(),
                Line = scriptData.Line,
                Message = errorData.Message,
            };
        }

        /// <summary>
        /// Data must be an XRControl. The as-cast yields null for any other payload, and reading
        /// Name then fails.
        /// </summary>
        public static ControlErrorDataInfo ToControlErrorInfo(this DevExpress.XtraReports.Diagnostics.ControlErrorData errorData) {
            return new ControlErrorDataInfo() {
                Code = errorData.Code,
                ControlName = ((errorData.Data as global::DevExpress.XtraReports.UI.XRControl).Name),
                Description = errorData.Description,
                ErrorSource = errorData.ErrorSource.ToString(),
                ErrorType = errorData.ErrorType.ToString(),
                Message = errorData.Message,
            };
        }

        /// <summary>
        /// Keeps only the base fields, with no script position or control name. Any ErrorData
        /// subtype therefore converts without needing a particular Data payload.
        /// </summary>
        public static ErrorDataInfo ToErrorInfo(this global::DevExpress.XtraReports.Diagnostics.ErrorData errorData) {
            return new ErrorDataInfo() {
                Code = errorData.Code,
                Description = errorData.Description,
                ErrorSource = errorData.ErrorSource.ToString(),
                ErrorType = errorData.ErrorType.ToString(),
                Message = errorData.Message,
            };
        }
    }
}

/*
 * Provides static, typed calls for ReportTemplate data, each sending a ReportTemplateDO method
 * name and an object array to the inherited Call<T> and returning its result. The class is
 * abstract and declares no fields. Select overloads accept where, orderBy, record0 and record1 in
 * that order, and only Count(where) and Select(where) map a null or empty filter to their
 * argument-free forms.
 */
using System;

using GARTEDOR.MOD;

namespace GARTEDOR.RPC.PROXY {
	/// <summary>
	/// ReportTemplateProxy
	/// </summary>
	public abstract class ReportTemplateProxy : ProxyBase {
		public static ReportTemplate Get(String templateId) {
			return Call<ReportTemplate>("ReportTemplateDO.get", new object[]{templateId});
		}
		
		public static ReportTemplate Get(String templateId, DateTime version) {
			return Call<ReportTemplate>("ReportTemplateDO.get", new object[]{templateId});
		}
		
		public static int Count(){
			return Call<int>("ReportTemplateDO.count", new object[0]);
		}
		
		/// <summary>
		/// Both null and "" end in Count() with an empty array; any other string, even a single
		/// space, is sent as the only element.
		/// </summary>
		public static int Count(String where){
			return string.IsNullOrEmpty(where) ? Count() : Call<int>("ReportTemplateDO.count", new object[]{where});
		}
		
		public static ReportTemplateList Select(){
			return Call<ReportTemplateList>("ReportTemplateDO.select", new object[0]);
		}
		
		public static ReportTemplateList Select(String where){
			return string.IsNullOrEmpty(where) ? Select() : Call<ReportTemplateList>("ReportTemplateDO.select", new object[]{where});
		}
		
		public static ReportTemplateList Select(String where, int record1){
			return Call<ReportTemplateList>("ReportTemplateDO.select", new object[]{where, record1});
		}
		
		public static ReportTemplateList Select(String where, int record0, int record1){
			return Call<ReportTemplateList>("ReportTemplateDO.select", new object[]{where, record0, record1});
		}
		
		/// <summary>
		/// No empty check here: Select("", orderBy) sends {"", orderBy} rather than falling back.
		/// </summary>
		public static ReportTemplateList Select(String where, String orderBy){
			return Call<ReportTemplateList>("ReportTemplateDO.select", new object[]{where, orderBy});
		}
		
		public static ReportTemplateList Select(String where, String orderBy, int record1){
			return Call<ReportTemplateList>("ReportTemplateDO.select", new object[]{where, orderBy, record1});
		}
		
		public static ReportTemplateList Select(String where, String orderBy, int record0, int record1){
			return Call<ReportTemplateList>("ReportTemplateDO.select", new object[]{where, orderBy, record0, record1});
		}
		
		/// <summary>
		/// Looks up by moduleWithButtonName rather than a where string; the value is sent
		/// unchecked, and the next overload appends orderBy.
		/// </summary>
		public static ReportTemplateList SelectWithByModuleWithButtonName(String moduleWithButtonName){
			return Call<ReportTemplateList>("ReportTemplateDO.selectWithByModuleWithButtonName", new object[]{moduleWithButtonName});
		}
		
		public static ReportTemplateList SelectWithByModuleWithButtonName(String moduleWithButtonName, String orderBy){
			return Call<ReportTemplateList>("ReportTemplateDO.selectWithByModuleWithButtonName", new object[]{moduleWithButtonName, orderBy});
		}
	}
}

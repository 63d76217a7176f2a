/*
 * Fills one TmpAnaZemin from a DataSet. For each of the Muhdesat, Teferruat, AnaTaşınmazİşlem and
 * AnaTaşınmazHissedar tables, every row whose ZeminID equals zemin.ZeminID goes to the matching
 * Translator, and the result is appended to the zemin's list.
 */
using System.Linq;
using System.Data;

namespace melsalia.nvi
{
	class FromDataTable
	{
		public void Get(DataSet ds, TmpAnaZemin zemin)
		{
			#region Muhdesat
			DataRow[] temp;
			
			// The lists are not cleared first, so calling Get twice for the same zemin appends the
			// items again.
			temp = ds.Tables["Muhdesat"].Select("ZeminID=" + zemin.ZeminID);
			if (temp.Length > 0)
			{
				foreach (DataRow dr in temp)
				{
					MuhdesatBE muhdesat = TranslatorMuhdesat.Translate(dr);
					zemin.Muhdesat.Add(muhdesat);
				}
			}
			#endregion

			#region Teferruat
			temp = ds.Tables["Teferruat"].Select("ZeminID=" + zemin.ZeminID);
			if (temp.Length > 0)
			{
				foreach (DataRow dr in temp)
				{
					TeferruatBE teferruat = TranslatorTeferruat.Translate(dr);
					zemin.Teferruat.Add(teferruat);
				}
			}
			#endregion

			#region Islem
			temp = ds.Tables["AnaTaşınmazİşlem"].Select("ZeminID=" + zemin.ZeminID);
			if (temp.Length > 0)
			{
				foreach (DataRow dr in temp)
				{
					IslemBE islem = TranslatorIslem.Translate(dr);
					zemin.Islem.Add(islem);
				}
			}
			#endregion

			#region Hissedarlar
			temp = ds.Tables["AnaTaşınmazHissedar"].Select("ZeminID=" + zemin.ZeminID);
			if (temp.Length > 0)
			{
				foreach (DataRow dr in temp)
				{
					KisiBE hissedar = TranslatorHisse.Translate(dr);
					zemin.AnaTasinmazHissedar.Add(hissedar);
				}
			}
			#endregion

		}
	}
}

/*
 * Defines equality rules for KisiBE values for use in hashed collections: one matches on ID plus
 * person-type code, the other on ZeminHisseId alone; a plain record type is also declared.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using melsalia.nvi;

public class KimlikEqualityComparer : IEqualityComparer<KisiBE>
{

    public bool Equals(KisiBE x, KisiBE y)
    {
        if (x.ID == y.ID)
        {
            if (x.KisiTip.Kod.Value == y.KisiTip.Kod.Value)
                return true;
            else
                return false;
        }
        else
            return false;
    }

    public int GetHashCode(KisiBE obj)
    {
        // Joins ID and code as text so equal pairs hash alike; ID 12 with code 3 and ID 1 with
        // code 23 both give "123" and share a hash.
        return (obj.ID.ToString() + obj.KisiTip.Kod.Value.ToString()).GetHashCode();
    }

}


public class HisseEqualityComparer : IEqualityComparer<KisiBE>
{

    public bool Equals(KisiBE x, KisiBE y)
    {
        return x.ZeminHisseId == y.ZeminHisseId;
    }

    public int GetHashCode(KisiBE obj)
    {
        return obj.ZeminHisseId.GetHashCode();
    }
}

public class BulunamayanTuzelTip
{
    public Int64      KisiId{get;set;}
    public String     Ad{get;set;}
    public String     TuzelTip{get;set;}
    public int        TuzelTipKod{get;set;}
}

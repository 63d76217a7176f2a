/*
 * TematikSecim holds two ThematicLabel choices, a HisseOran and a list of TematikSecilenKisi
 * entries, each a string KisiId with an Int32 KisiTip; that list starts null.
 */
using System;
using System.Collections.Generic;

namespace melsalia.nvi
{
    public class TematikSecim
    {
        public ThematicLabel SelectedThematic { get; set; }
        public ThematicLabel SelectedLabel { get; set; }
        public HisseOran HisseOrani { get; set; }
        public List<TematikSecilenKisi> KisiListe { get; set; }
    }

    public class TematikSecilenKisi
    {
        public String KisiId { get; set; }
        public Int32 KisiTip { get; set; }
    }
}

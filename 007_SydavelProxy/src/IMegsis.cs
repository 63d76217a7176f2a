/*
 * Declares one query per MEGSIS layer. Each takes a geometry as well-known text, an attribute
 * query, an int dahil and a trackGuid, and returns that layer's own array type. BolgeIndir differs
 * in both input and output.
 */
using System.Collections.Generic;
using melsalia.nvi;

namespace Sydavel.Proxy
{
    /// <summary>
    /// The MEGSIS map layers (WFS) that the land-registry providers hand on to Megsis.
    /// </summary>
    public interface IMegsis
    {
        /// <summary>
        /// Only the parcel query also takes sorguNeden.
        /// </summary>
        MegsisParselArray MegsisParsel(string wellKnownText, string attributeSorgu, int dahil, string trackGuid, string sorguNeden);
        MegsisAdaArray MegsisAda(string wellKnownText, string attributeSorgu, int dahil, string trackGuid);
        MegsisEklentiArray MegsisEklenti(string wellKnownText, string attributeSorgu, int dahil, string trackGuid);
        MegsisIlArray MegsisIl(string wellKnownText, string attributeSorgu, int dahil, string trackGuid);
        MegsisIlceArray MegsisIlce(string wellKnownText, string attributeSorgu, int dahil, string trackGuid);
        MegsisIrtifakhakArray MegsisIrtifakhak(string wellKnownText, string attributeSorgu, int dahil, string trackGuid);
        MegsisMahalleArray MegsisMahalle(string wellKnownText, string attributeSorgu, int dahil, string trackGuid);
        MegsisMuhdesatArray MegsisMuhdesat(string wellKnownText, string attributeSorgu, int dahil, string trackGuid);
        MegsisTescilharicialanArray MegsisTescilharicialan(string wellKnownText, string attributeSorgu, int dahil, string trackGuid);
        MegsisYapiArray MegsisYapi(string wellKnownText, string attributeSorgu, int dahil, string trackGuid);
        MegsisYerkontrolnoktasiArray MegsisYerkontrolnoktasi(string wellKnownText, string attributeSorgu, int dahil, string trackGuid);
        /// <summary>
        /// BolgeIndir takes sorguNeden but no trackGuid, and returns a List of MegsisFeatureArray
        /// rather than a single layer array.
        /// </summary>
        List<MegsisFeatureArray> BolgeIndir(string wellKnownText, string attributeSorgu, int dahil, string sorguNeden);
    }
}

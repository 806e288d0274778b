/*
 * Carries application-level information as plain settable properties: the version text, the
 * release date, two boolean switches, a feature map keyed by name, and currency text.
 */
using System;
using System.Collections.Generic;

namespace DALVOTEC.Super.Sessions.Dto
{
    public class ApplicationInfoDto
    {
        public String Version { get; set; }

        public DateTime ReleaseDate { get; set; }

        public bool AllowTenantsToChangeEmailSettings { get; set; }

        public bool UserDelegationIsEnabled { get; set; }

        /// <summary>
        /// The map is not initialized here, so it stays null until a value is assigned.
        /// </summary>
        public Dictionary<string, bool> Features { get; set; }

        public string Currency { get; set; }

        public string CurrencySign { get; set; }

    }
}

/*
 * Picks the card processor for a Config: PCChargeInterop for version "5.9" or any unlisted
 * version, and PcChargeSim for "5.10".
 */
using System;

namespace DrateFen.CardProcess
{
    public class FactoryProcessCard
    {
        public static ICardProcessor getProcessor(Config config)
        {
            ICardProcessor processor = null;

            if (config.PcChargeVersion.ToLower() == "5.9")
            {
                processor = new PCChargeInterop(config);
            }
            else if (config.PcChargeVersion.ToLower() == "5.10")
            {
                processor = new PcChargeSim(config);
            }
            else
            {
                processor = new PCChargeInterop(config);
            }

            // IsSimForced overrides the version choice, so the simulator is returned even when the
            // version is "5.9".
            if (config.IsSimForced)
            {
                processor = new PcChargeSim(config);
            }

            return processor;
        }
    }
}

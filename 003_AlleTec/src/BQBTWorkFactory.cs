/*
 * Registers the Bluetooth work classes this factory can create, keyed by each class's short
 * Type.Name. BQBTRemoveBTPairInfoWork, BQBTRemoveBLEPairInfoWork and BQBTUnpairWork are among
 * them, so a work configuration naming any of these classes maps to its type here.
 */
namespace AlleTec
{
    using BQCommonUtil;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections.Generic;

    public class BQBTWorkFactory : WorkFactoryBase
    {
        public override void init(JObject param = null)
        {
            // A fresh table replaces any earlier one on each init; the collection-initializer
            // indexer lets a repeated key overwrite rather than throw.
            _work_class_dict = new Dictionary<string, Type>()
            {
                [typeof(BQBTCheckNoAciveConnectionWork).Name] = typeof(BQBTCheckNoAciveConnectionWork),
                [typeof(BQBTPairWork).Name] = typeof(BQBTPairWork),
                [typeof(BQBTUnpairWork).Name] = typeof(BQBTUnpairWork),
                [typeof(BQBTModeChangeWork).Name] = typeof(BQBTModeChangeWork),
                [typeof(BQBTCheckAudioEnumerationWork).Name] = typeof(BQBTCheckAudioEnumerationWork),
                [typeof(BQBTCheckActiveBTAdapterWork).Name] = typeof(BQBTCheckActiveBTAdapterWork),
                [typeof(BQBTRemoveBTPairInfoWork).Name] = typeof(BQBTRemoveBTPairInfoWork),
                [typeof(BQBTRemoveBLEPairInfoWork).Name] = typeof(BQBTRemoveBLEPairInfoWork),
                [typeof(BQBTDisconnectWork).Name] = typeof(BQBTDisconnectWork),
                [typeof(BQBTCheckSoftwareVersionWork).Name] = typeof(BQBTCheckSoftwareVersionWork),
                [typeof(BQBTUpgradeSoftwareWork).Name] = typeof(BQBTUpgradeSoftwareWork),
                [typeof(BQBTParingInProgressWork).Name] = typeof(BQBTParingInProgressWork),
            };
        }
    }
}

/*
 * Registers the Bluetooth task classes this factory can create, keyed by each class's short
 * Type.Name, so the key is the bare class name with no namespace.
 */
namespace AlleTec
{
    using BQCommonUtil;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections.Generic;

    public class BQBTTaskFactory : TaskFactoryBase
    {
        public override void init(JObject param = null)
        {
            // Each init call builds a fresh table, replacing whatever was assigned before.
            _task_class_dict = new Dictionary<string, Type>()
            {
                [typeof(BQBTPairingTask).Name] = typeof(BQBTPairingTask),
                [typeof(BQBTModeChangeTask).Name] = typeof(BQBTModeChangeTask),
                [typeof(BQBTRemoveBLEPairInfoTask).Name] = typeof(BQBTRemoveBLEPairInfoTask),
                [typeof(BQBTCheckSystemTask).Name] = typeof(BQBTCheckSystemTask),
                [typeof(BQBTDisconnectTask).Name] = typeof(BQBTDisconnectTask),
                [typeof(BQBTCheckSoftwareVersionTask).Name] = typeof(BQBTCheckSoftwareVersionTask),
                [typeof(BQBTUpgradeSoftwareTask).Name] = typeof(BQBTUpgradeSoftwareTask),
            };
        }
    }

}

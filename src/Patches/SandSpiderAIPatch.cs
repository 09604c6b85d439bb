/*
 * Postfix on each spider's Start: kills it on the owner client, moves its mesh container far off
 * the map through local fields and the sync RPCs, destroys its object, breaks its web traps on the
 * server, then logs and counts it.
 */
using HarmonyLib;
using UnityEngine;

namespace F_CKspiders.Patches
{
    [HarmonyPatch(typeof(SandSpiderAI))]
    class SandSpiderAIPatch
    {
        [HarmonyPatch(typeof(SandSpiderAI), "Start")]
        [HarmonyPostfix]
        static void fuckSpidersPatch(SandSpiderAI __instance)
        {
            __instance.KillEnemyOnOwnerClient(false);
            // Saved before the overwrite below so the log reports where the spider was.
            Vector3 oldPos = __instance.meshContainerPosition;

            Vector3 destroyPos = new Vector3(-999, -999, -999);
            Vector3 destroyRot = new Vector3(0,0,0);
            __instance.meshContainerPosition = destroyPos;
            __instance.meshContainerServerPosition = destroyPos;
            __instance.meshContainerTarget = destroyPos;
            __instance.SyncMeshContainerPositionServerRpc(destroyPos, destroyRot);
            __instance.SyncMeshContainerPositionClientRpc(destroyPos, destroyRot);
            __instance.SyncMeshContainerPositionToClients();
            UnityEngine.Object.Destroy(__instance.gameObject);

            // Unity defers Destroy to the end of the frame, so webTraps is still readable here.
            foreach (SandSpiderWebTrap trap in __instance.webTraps)
            {
                __instance.BreakWebServerRpc(trap.trapID, 0);
            }

            FuckSpiders.mls.LogInfo("Spider at " + oldPos + " F_CKED!");

            FuckSpiders.amountFucked += 1;
            FuckSpiders.mls.LogInfo("Total F_CKED spiders this session: " + FuckSpiders.amountFucked);

        }
    }
}

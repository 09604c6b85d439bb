// Stand-in for the game's spider classes; RPCs act on this one client, as there is no network.
using System.Collections.Generic;
using UnityEngine;

public class EnemyAI : MonoBehaviour
{
    public bool isEnemyDead;

    public void KillEnemyOnOwnerClient(bool overrideDestroy) => isEnemyDead = true;
}

public class SandSpiderAI : EnemyAI
{
    public Vector3 meshContainerPosition, meshContainerServerPosition, meshContainerTarget;
    public List<SandSpiderWebTrap> webTraps = new();

    /// <summary>
    /// Empty here; the game's Start sets the spider up.
    /// </summary>
    public void Start() { }

    public void SyncMeshContainerPositionServerRpc(Vector3 position, Vector3 rotation) => meshContainerServerPosition = position;

    public void SyncMeshContainerPositionClientRpc(Vector3 position, Vector3 rotation) => meshContainerPosition = position;

    public void SyncMeshContainerPositionToClients() => SyncMeshContainerPositionClientRpc(meshContainerServerPosition, default);

    public void BreakWebServerRpc(int trapID, int playerWhoHit) => Object.Destroy(webTraps.Find(trap => trap.trapID == trapID).gameObject);
}

public class SandSpiderWebTrap : MonoBehaviour
{
    public int trapID;
}

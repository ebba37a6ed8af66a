/*
 * Once the final boss encounter reaches its finished state, a hook sets a flag, and the next
 * Update spawns two shop portals at one fixed position and then clears the flag.
 */
using BepInEx;
using RoR2;
using UnityEngine;
using System;
using System.Runtime.CompilerServices;

namespace NeverEndingRun
{
    [BepInPlugin("com.Ralvaren.NeverEndingRun", "NeverEndingRun", "1.0.0")]
    public class Main : BaseUnityPlugin
    {
        private CharacterMaster _playerMaster;
        private bool spawnPortal = false;

        public void Awake()
        {
            On.EntityStates.Missions.BrotherEncounter.EncounterFinished.OnEnter += (orig, self) =>
            {
                orig(self);
                // The flag is set only after the game's own OnEnter has run.
                spawnPortal = true;
            };
        }
        
        public void Update() {
            if (spawnPortal) {
                int count = 0, instanceCount = 2;
                // instanceCount counts down from 2 to 0, so the body runs twice.
                for (; instanceCount > count ; instanceCount--) {
                    
                    var VectorPortal = new UnityEngine.Vector3(-87.5f,492.0f, 5.2f);
                    var Portal = UnityEngine.Resources.Load<GameObject>("prefabs/networkedobjects/PortalShop");
                    var PortalInstance = UnityEngine.Object.Instantiate(Portal);
                    PortalInstance.transform.localPosition = VectorPortal;
                    // Spawning on the network server replicates each portal to connected clients.
                    UnityEngine.Networking.NetworkServer.Spawn(PortalInstance);
                    UnityEngine.Debug.Log("portal spawned at " + VectorPortal);
                }

                // The loop exits only when instanceCount reaches count (0), so this holds and
                // portals spawn once per encounter.
                if (count == instanceCount) {
                    spawnPortal = false;
                }
            }
        }
    }
}

/*
 * Stores settings for an enemy conversation as a Zenject installer: a Fungus flowchart, the player
 * and target characters, a conversation controller, a boss-death handler, two mode flags and three
 * timing values, all as auto-properties with no bindings or checks.
 */
using ST.LossScenes.ApplicationBusinessRules;
using UnityEngine;
using UnityEngine.UI;
using Fungus;
using Zenject;
using System.Runtime.CompilerServices;
using ST.LossScenes.FrameworksAndDrivers;
using Cysharp.Threading.Tasks;


namespace ST.LossScenes.Installer
{
    public class EnemyTalkInstaller : MonoInstaller
    {
        public Flowchart flowchart { get; set; }
        public bool useOverrideEnemy { get; set; }
        public ConversationController talkTargetController { get; set; }
        public OverridableTalkingCharacter playerCharacter { get; set; }
        public OverridableTalkingCharacter talkTargetCharacter { get; set; }
        public bool talkAsBegging { get; set; }
        public ST.Combat.FrameworksAndDrivers.BossDeadEventHandler bossDeadEventHandler { get; set; }
        /// <summary>
        /// The three timings are plain floats with no range check, so zero or negative values pass
        /// through unchanged.
        /// </summary>
        public float fadeOutTime { get; set; }
        public float fadeInTime { get; set; }
        public float keepTime { get; set; }
    }
}

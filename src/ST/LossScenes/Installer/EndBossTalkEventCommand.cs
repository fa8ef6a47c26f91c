/*
 * A Fungus command that waits for a talk event started on its first block, then continues the
 * flowchart and destroys itself.
 */
using Cysharp.Threading.Tasks;
using Fungus;
using ST.Combat.ApplicationBusinessRules;
using ST.LossScenes.ApplicationBusinessRules;
using ST.Sounds.Domain;
using UniRx;

namespace ST.LossScenes.Installer
{
    public class EndBossTalkEventCommand : Command
    {
        private IPlayerTalkEvent _playerTalkEvent;
        private IBossDeadPresenter _bossDeadPresenter;
        private BackGroundMusicManager _backGroundMusicManager;

        public override async void OnEnter()
        {
            await Blocks[0].BeginTalkEvent();
            // Continue runs only after the talk finishes, so the next command waits for it.
            Continue();
            Destroy(this);
        }
    }
}

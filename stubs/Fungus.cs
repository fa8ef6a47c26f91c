// Stand-in for Fungus's flowchart: the proxies it wraps, and a command that its block enters in turn.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using UnityEngine;

namespace Fungus
{
	public class Flowchart : MonoBehaviour
	{
		public Flowchart(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	public class SayDialog : MonoBehaviour
	{
		public SayDialog(IntPtr pointer)
			: base(pointer)
		{
		}
	}

	public class Block : MonoBehaviour
	{
		// The commands of this block, in the order they run.
		public List<Command> CommandList = new List<Command>();

		private TaskCompletionSource _finished;

		/// <summary>
		/// Starts the block by entering its first command. The task ends when its last command
		/// continues, or at once when the block has no commands.
		/// </summary>
		public Task BeginTalkEvent()
		{
			_finished = new TaskCompletionSource();
			Enter(0);
			return _finished.Task;
		}

		internal void Enter(int index)
		{
			if (index >= CommandList.Count)
			{
				_finished.TrySetResult();
				return;
			}
			CommandList[index].ParentBlock = this;
			CommandList[index].CommandIndex = index;
			CommandList[index].OnEnter();
		}
	}

	public class Command : MonoBehaviour
	{
		// The blocks this command starts, set by the flowchart's author.
		public List<Block> Blocks = new List<Block>();

		// The block running this command, and where in it this command stands.
		internal Block ParentBlock;
		internal int CommandIndex;

		public Command()
		{
		}

		public Command(IntPtr pointer)
			: base(pointer)
		{
		}

		public virtual void OnEnter()
		{
		}

		/// <summary>
		/// Enters the next command of the block that runs this one.
		/// </summary>
		public void Continue()
		{
			ParentBlock.Enter(CommandIndex + 1);
		}
	}
}

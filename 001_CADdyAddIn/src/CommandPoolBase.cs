/*
 * Registers add-in commands and sub-pools under a named host command pool, and removes them again
 * on shutdown. Each instance finds or creates its pool under its parent's pool, or under the
 * host's root pool, and records itself in a static list. Each command gets an event sink that
 * forwards execution to a delegate. DisposeAll tears down every recorded instance, newest first.
 */
using System.Collections.Generic;
using CADDYFRAMELib;

namespace CADdyAddIn
{
    class CommandPoolBase
    {
        private ICADdyCommandPool _pool;
        internal delegate int FuncExecute(int cmd, int data, string command);
        private List<ICADdyCommand> _commands = new List<ICADdyCommand>();
        private List<ICADdyCommandPool> _pools = new List<ICADdyCommandPool>();
        internal CommandPoolBase(string name, CommandPoolBase parent)
        {
            // A null parent puts this pool directly under the host's root pool.
            ICADdyCommandPool parentPool = (null == parent) ? CADdy.FrameManager.RootCommandPool : parent._pool;
            // An existing pool with the same name is reused, so repeated construction does not
            // create duplicates.
            _pool = parentPool.CommandPools.Find(name);
            if (null == _pool)
                _pool = parentPool.AddCommandPool(name);
            AddCommandPool(this);
        }
        internal virtual void Dispose()
        {
             foreach (ICADdyCommand cmd in _commands)
            {
                cmd.Delete();
            }
            foreach (ICADdyCommandPool pool in _pools)
            {
                pool.Delete();
            }

            // The pool itself is deleted only once it is empty, so a reused pool that still holds
            // other entries stays.
            if (((_pool.CommandPools).Count == 0) && (_pool.Commands.Count == 0))
                _pool.Delete();
        }
        /// <summary>
        /// registers a command with the host; its execution is handed to func
        /// </summary>
        internal ICADdyCommand AddCommand(string name, FuncExecute func)
        {
            ICADdyCommand command = _pool.AddCommand(name, tagCMDFLAG.CMD_BREAK, new CommandSink(func));
            _commands.Add(command);
            return command;
        }
        private class CommandSink : ICADdyCommandEventSink
        {
            private FuncExecute _func;
            internal CommandSink(FuncExecute func)
            {
                _func = func;
            }
            public void Execute(int pCmd, int pData, string bstrCommand)
            {
                // The delegate's int result is discarded, because Execute returns nothing.
                _func(pCmd, pData, bstrCommand);
            }
        }
        internal ICADdyCommandPool AddPool(string poolName)
        {
            ICADdyCommandPool pool = _pool.AddCommandPool(poolName);
            _pools.Add(pool);
            return pool;
        }

        private static List<CommandPoolBase> _allPools = new List<CommandPoolBase>();
        private static void AddCommandPool(CommandPoolBase pool)
        {
            _allPools.Add(pool);
        }
        internal static void DisposeAll()
        {
            // nested pools were created after their parents, so they go first
            _allPools.Reverse();
            foreach(CommandPoolBase pool in _allPools)
                pool.Dispose();
            // Clearing the list makes a second DisposeAll call do nothing.
            _allPools.Clear();
        }
    }
}

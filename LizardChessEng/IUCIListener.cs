using System;

namespace LizardChess
{
    /// <summary>
    /// What a UCIWrapper tells its owner about the engine it runs.
    /// </summary>
    public interface IUCIListener
    {
        /// <summary>
        /// A line the engine has printed.
        /// </summary>
        /// <param name="line">what the engine has to say</param>
        void DataReceived(string line);

        /// <summary>
        /// The engine process has ended.
        /// </summary>
        void Exited();

        /// <summary>
        /// The engine has answered the current position (or a stored answer stands for it).
        /// </summary>
        /// <param name="processBM">whether there is a new best move to process</param>
        void Answer(bool processBM);
    }   // IUCIListener
}   // namespace

/*
 * Integer scores for an answer's state: zero means unvalued, positive means right or best, and
 * negative means wrong or invalid.
 */
using System.Windows.Forms;

using GARTEDOR.BaseUI;

namespace GARTEDOR.MainUI.SysQuestion
{
    public class AnswerState
    {
        public const int Unvalued = 0;
        public const int Wrong = -1;
        public const int Invalid = -100;

        public const int Right = 1;
        public const int Best = 100;
    }
}

/*
 * Gives the server's date and time through the agent's GetServerDate.
 */
using System;

namespace Regent.Pos
{
    public class RegentServer
    {
        public DateTime GetServerDateTime()
        {
            return Torvoza.Fgs.Agent.Generic.GetServerDate();
        }
    }
}

/*
 * Character name, nickname, user and character numbers, and a Sended flag.
 */
using System;

namespace Parameter.Player
{
    [Serializable]
    public class Personal
    {
        public string CharacterName;
        public string Nickname;
        public int UserNO;
        public int CharacterNO;
        public bool Sended;
    }
}

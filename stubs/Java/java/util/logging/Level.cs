// Stand-in for the Java class library: java.util.logging.Level (only the members this project calls).
using System;

namespace java.util.logging
{
    [Serializable]
    public class Level : java.lang.Object
    {
        public static readonly Level WARNING = new Level("WARNING");

        private readonly string name;

        protected Level(string name)
        {
            this.name = name;
        }

        public string getName()
        {
            return name;
        }

        public override string toString()
        {
            return name;
        }
    }
}

namespace G_Engine
{
    /// <summary>
    /// Callbacks that return nothing, one for each kind of argument G_Timer passes on.
    /// </summary>
    public class G_VoidDelegate
    {
        public delegate void WithVoid();

        public delegate void WithInt(int param);

        public delegate void WithDouble(double param);

        public delegate void WithFloat(float param);

        public delegate void WithString(string param);

        public delegate void WithBool(bool param);

        public delegate void WithObject(UnityEngine.Object param);

        public delegate void WithParamList(params object[] paramList);
    }
}

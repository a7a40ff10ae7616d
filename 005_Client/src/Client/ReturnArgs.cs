namespace Client
{
    using System;
    using System.Collections.Generic;
    /// <summary>
    /// Maps string keys to string values; Add throws on a duplicate key.
    /// </summary>
    public class ReturnArgs : Dictionary<String,String>
    {
    }
}

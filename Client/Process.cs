using System.IO;
using System.ServiceModel;

using ChatData;
using Server;

namespace Client
{
    /// <summary>
    /// Reads exactly two strings, name first and then value, so the stream must hold them in that
    /// order. The returned dictionary always holds one entry.
    /// </summary>
    class Process
	{
		/// <summary>
		/// This function reads a name/value pair from the stream and returns it as a dictionary.
		/// </summary>
		/// <param name="thestream"></param> Network data
		/// <returns></returns> Returns the parameters/values as passed into the service encoded from the stream
		public static ReturnArgs Message(Stream thestream)
		{
		    // Read the parameter name from the stream
		    var passedParam = Utils.GetString(thestream);

			// Declare the dictionary for storing the inbound serverside dataargs
			ReturnArgs dataReturn = new ReturnArgs();

            // Read the parameter value from the stream
            var passedValue = Utils.GetString(thestream);

            // Add the name/value pair to the return datas
		    dataReturn.Add(passedParam, passedValue);

            // Return dataargs incase they might need them for something
		    return dataReturn;
		}
	}
}

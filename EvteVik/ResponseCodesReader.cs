using System;
using System.Collections;
using System.Xml;
using System.Diagnostics;

namespace EvteVik
{
    /// <summary>
    /// this calss defines the ResponseCodesReader  which to read the response codes and their descriptions from the xml
    /// </summary>
    public class ResponseCodesReader
    {
        /// <summary>
        /// the instance of XmlDocument for the xml
        /// </summary>
        private XmlDocument objXmlDocument;

        /// <summary>
        /// the hashtable for holding the response codes and it's description
        /// </summary>
        private Hashtable htResCodValDesc;

        /// <summary>
        /// the hash table which would be having the commands as keys and their values are other hash tables
        /// </summary>
        private Hashtable htResponseCodes;

        /// <summary>
        /// An instance of AlwaysView to access Language
        /// </summary>
        private IAlwaysView objAlwaysView;

        /// <summary>
        /// intialize the constructor
        /// </summary>
        /// <param name="fileName">the path to the xml file</param>
        public ResponseCodesReader(string fileName, IAlwaysView objectAlwaysView)
        {
            // Used when the device type matches none of the cases below, so an unknown type falls
            // back to the EC response code file.
            string strFileName = "ABB DTM ACA592 EC HART - ResponseCode.xml";
            // An empty path returns before the document and the outer table are created, so a
            // later GetDescription call would fail on the null table.
            if (string.IsNullOrEmpty(fileName))
                return;

            switch (DeviceInfo.DeviceProperty.nDeviceType)
            {
                case Constants.EC_DEVICE:
                    strFileName = "ABB DTM ACA592 EC HART - ResponseCode.xml";
                    break;
                case Constants.TE_DEVICE:
                    strFileName = "ABB DTM ACA592 TE HART - ResponseCode.xml";
                    break;
                case Constants.TC_DEVICE:
                    strFileName = "ABB DTM ACA592 TC HART - ResponseCode.xml";
                    break;
            }
            // Only the directory of the given path is kept, including its trailing backslash, and
            // the device specific file name is appended. A path with no backslash gives
            // LastIndexOf -1, so the bare file name is used.
            string strcompleteFileName = fileName.Substring(0, fileName.LastIndexOf('\\') + 1) + strFileName;
            objXmlDocument = new XmlDocument();
            // With no resolver, external DTDs and entities named in the file are not fetched while
            // loading.
            objXmlDocument.XmlResolver = null;
            objXmlDocument.Load(strcompleteFileName);
            htResponseCodes = new Hashtable();
            this.objAlwaysView = objectAlwaysView;
            LoadXML();
        }

        /// <summary>
        /// loads the xml 
        /// </summary>
        private void LoadXML()
        {
            try
            {
                //select all the response codes node
                XmlNodeList xmlnodes = objXmlDocument.SelectNodes("//ResponseCode");
                //iterate through each response code node
                foreach (XmlNode resCodeNode in xmlnodes)
                {
                    //get the command atttribute, which would be the key element
                    string command = resCodeNode.Attributes["command"].Value;

                    //new instance for the response code and its description
                    htResCodValDesc = new Hashtable();
                    //now iterate other the children (values for response code and description) nodes and construct the inner hashtable
                    if (resCodeNode.ChildNodes.Count > 0)
                    {
                        // A child node without "value" and "Description" attributes, such as a
                        // comment, is passed over.
                        foreach (XmlNode node in resCodeNode.ChildNodes)
                        {
                            if (node.Attributes == null || node.Attributes["value"] == null || node.Attributes["Description"] == null)
                                continue;
                            //get the value and the description for the node
                            htResCodValDesc.Add(node.Attributes["value"].Value, node.Attributes["Description"].Value);
                        }
                    }
                    //add the inner hashtable with key as command
                    htResponseCodes.Add(command, htResCodValDesc);
                }
            }
            catch (XmlException e)
            {
                // Errors are only traced, so the reader keeps working with whatever commands were
                // added before the failure.
                Trace.WriteLine("ResponseCodesReader-->" + e.Message + e.StackTrace);
            }
            catch (NullReferenceException e)
            {
                Trace.WriteLine("ResponseCodesReader-->" + e.Message + e.StackTrace);
            }
        }

        /// <summary>
        /// returns the description for the given command and the response code
        /// </summary>
        /// <param name="commandNumber">for which command the description is to be fetched</param>
        /// <param name="responseCode">for which response code description has to be fetched</param>
        /// <returns>an empty description if the mapping is not found</returns>
        public string GetDescription(int commandNumber, int responseCode)
        {
            // Stays empty when the command or the code has no mapping.
            string strRetVal = string.Empty;

            //check whether the command number exsits
            Hashtable htres = (Hashtable)htResponseCodes[commandNumber.ToString(objAlwaysView.CurrentFrameCulture)];

            // Keys were stored as the attribute strings, so the command number must format to
            // exactly that text in the frame culture, e.g. 48 must give "48".
            if (htres == null)
                return strRetVal;


            if (htres.ContainsKey(responseCode.ToString(objAlwaysView.CurrentFrameCulture)))
            {
                // The stored text is treated as a resource key, and LoadResString turns it into
                // the localized message.
                string strRes = htres[responseCode.ToString(objAlwaysView.CurrentFrameCulture)].ToString();
                if (strRes != null)
                    strRetVal = objAlwaysView.LoadResString(strRes);
            }
            return strRetVal;
        }
    }
}

/*
 * Posts URL-encoded form data to a URL built from baseUrl and a relative path, returns the reply
 * text, and exposes a flag kept in the lowest bit of Flags. Fetch sets up the request through
 * ConfigureRequest, sends a UTF-8 body, then reads the whole reply. The IsFlagged getter calls
 * EnsureLoaded first, while the setter requires IsInitialized.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using System;
using System.Net;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Text;
using System.Xml;
using System.Xml.XPath;
using Microsoft.VisualBasic;
using System.IO;

namespace App { 
				public partial class BinaryRecordWriter
				{
					#region Exposed Method

					[
						MethodImpl(MethodImplOptions.PreserveSig)
					]
					public string Fetch(string relativeUrl, string[] names, string[] values)
					{
						// baseUrl must be non-null and non-empty, so nothing is sent without it.
						if (baseUrl == null || baseUrl.Length == 0)
						{
							throw new Exception("Invalid Txt Filename");
						}

						// Combine both to form URL
						var url = CryptoHelper.CombineUrl(baseUrl, relativeUrl);

						var request = (HttpWebRequest) WebRequest.Create(url);
						
						// Set properties of request
						ConfigureRequest(request);
						request.ContentType = "application/x-www-form-urlencoded";
						request.Method = "POST";

						// Build the data to post from the names and values

						var postText = CryptoHelper.BuildPostData(names, values);

						// This gets the byte array for posting..
						var postBytes = new UTF8Encoding().GetBytes(postText);

						// Set the content length of the post
						request.ContentLength = postBytes.Length;

						// The body is written only when there is form data; otherwise
						// ContentLength stays zero.
						if (postBytes.Length > 0)
						{
							var requestStream = request.GetRequestStream();
							requestStream.Write(postBytes, 0, postBytes.Length);
							requestStream.Close();
						}

						// Do request and get response stream
						WebResponse response = null;
						var responseText = default(string);
						StreamReader reader = null;
						try
						{
							response = request.GetResponse();
							reader = new StreamReader(response.GetResponseStream());
							responseText = reader.ReadToEnd();

							// Replies over 32768 characters are parsed as XML and replaced by the
							// result of NodeText.Get on OrderLoader.Load; any failure there,
							// including malformed XML, becomes one generic exception.
							if (responseText.Length > 32768)
							{
								try
								{
									var xmlDocument = new XmlDocument();
									xmlDocument.LoadXml(responseText);
									responseText = NodeText.Get(OrderLoader.Load(xmlDocument));
								}
								catch
								{
									throw new Exception("Failed to Transform from XSL");
								}
							}
						}
						finally
						{
							// Closing in finally releases the connection even when reading or the
							// XML step throws.
							if (reader != null)
							{
                                reader.Close();
							}
                            if (response != null)
							{
                                response.Close();
							}
						}

						// A reply starting with "<br />" is an error whose message is the text
						// after that prefix.
						if (responseText.StartsWith("<br />") == true)
						{
							throw new WebException(responseText.Substring("<br />".Length));
						}

						return responseText;
					}
					
					#endregion 
					
					#region Properties
					
					public bool IsFlagged
					{
						get
						{
							EnsureLoaded();
							// Bit 0 holds the flag, so Flags 5 (binary 101) reads true.
							return ((int) Flags & 1) == 1;
						}
						set
						{
							if (IsInitialized == false)
							{
								throw new ArgumentException("IW Error - Record locked");
							}
							if (value == true)
							{
								Flags = (BitFlags) ((int) Flags | 1);
							}
							else
							{
								// Masking with ~1 clears only bit 0, so 5 becomes 4.
								Flags = (BitFlags) ((int) Flags & ~1);
							}
						}
					}
					
					#endregion 
				}
			}

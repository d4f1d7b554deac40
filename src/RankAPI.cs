/*
 * Fetches ranking data for each listed site as XML, parses it into SiteInfo records, and checks
 * whether a typed address resolves or answers. BindSites opens the Wait window on the calling
 * thread. It then runs the lookups one after another on a pool thread, updating and at the end
 * closing that window through Invoke.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using RestSharp;

namespace Rank_Checker
{
	public class SiteInfo
	{
		public String SiteUrl, Delta, CountryName;
		public String GRank, LRank;
		public String url;
		public String Chknumber;
		public double num;
	}

	class RankAPI
	{
		public static string TopsiteUrl = "http://ats.amazonaws.com/?Action=TopSites&Count=100&CountryCode=BR&ResponseGroup=Country";
		public static string BaseUrl = "http://data.alexa.com/data?cli=10&dat=snbamz&url=";



		/// <summary>
		/// Yields one record per entry, in input order; a site that fails still gets a record with
		/// each text field set to NA.
		/// </summary>
		public async Task<List<SiteInfo>> BindSites(String[] data)
		{
			Globals.Wait = new Wait();
			Globals.Wait.Show();
			var sites = new List<SiteInfo>();
			return await Task.Run(() =>
			{
				try
				{
					for (int i = 0; i < data.Length; i++)
					{
						var site = new SiteInfo();
						try
						{
							site.url = BaseUrl + data[i];
							// BaseUrl holds the full address only for this request and is reset to
							// the prefix after parsing or in the catch, so the next site never
							// appends onto the previous one.
							BaseUrl = site.url;

							var restClient = new RestClient(BaseUrl);
							var restRequest = new RestRequest();
							restRequest.Method = Method.GET;
							var response = restClient.Execute(restRequest);
							var infos = response.Content;

							XmlDocument doc = new XmlDocument();
							doc.LoadXml(infos);


							site.SiteUrl = data[i];
							// Values are read by fixed position from the third child of the root
							// element; any missing node or attribute throws and sends this site to
							// the catch.
							site.LRank = doc.DocumentElement.FirstChild.NextSibling.NextSibling.LastChild.Attributes[2].InnerXml.Replace('"', ' ').Trim();

							string chknumber = doc.DocumentElement.FirstChild.NextSibling.NextSibling.LastChild.PreviousSibling.PreviousSibling.Attributes[0].InnerXml.Replace('"', ' ').Trim();

							// site.num keeps the parsed value, or 0 on failure; if the first
							// attribute is not numeric, the second attribute is used as text
							// without parsing.
							if (double.TryParse(chknumber, out site.num))
							{
								site.Chknumber = chknumber;
							}
							else
							{
								site.Chknumber = doc.DocumentElement.FirstChild.NextSibling.NextSibling.LastChild.PreviousSibling.PreviousSibling.Attributes[1].InnerXml.Replace('"', ' ').Trim();
							}

							site.CountryName = doc.DocumentElement.FirstChild.NextSibling.NextSibling.LastChild.Attributes[1].InnerXml.Replace('"', ' ').Trim();
							site.Delta = doc.DocumentElement.FirstChild.NextSibling.NextSibling.LastChild.PreviousSibling.Attributes[0].InnerText.Replace('"', ' ').Trim();

							BaseUrl = "http://data.alexa.com/data?cli=10&dat=snbamz&url=";

							// Invoke runs synchronously on the window's thread, so data[i] still
							// names the current site.
							Globals.Wait.Invoke((MethodInvoker)(() =>
							{
								Globals.Wait.progress.Text = "Fetching Sites : " + data[i];
								Globals.Wait.progressBar.Maximum = 100;
								Globals.Wait.progressBar.Value = 50;
							}));
						}
						catch (Exception)
						{
							var main = (MainForm)Application.OpenForms["MainForm"];
							main.Invoke((MethodInvoker)main.HideLabels);
							site.SiteUrl = data[i];
							site.LRank = "NA";
							site.Chknumber = "NA";
							site.Delta = "NA";
							site.CountryName = "NA";
							BaseUrl = "http://data.alexa.com/data?cli=10&dat=snbamz&url=";
						}

						sites.Add(site);
					}
				}
				catch (NullReferenceException)
				{
					// Per-site failures are caught inside the loop, so this is reached when data
					// itself is null; the list is then returned empty.
					var main = (MainForm)Application.OpenForms["MainForm"];
					main.Invoke((MethodInvoker)main.HideLabels);
					MessageBox.Show("Data not found");
				}

				Globals.Wait.Invoke((MethodInvoker)(() =>
				{
					Globals.Wait.Close();
				}));
				return sites;
			});
		}

		public bool IsValidUrl(string url)
		{
			if (!url.StartsWith("www") || url.StartsWith("http") || url.StartsWith("https"))
			{
				if (url.Contains("www"))
				{
					url = url.Replace("www.", "");
				}
				else
				{
					url = "www." + url;
					if (url.StartsWith("www.http") || url.StartsWith("www.https"))
					{
						url = url.Replace("www.", "");
					}
				}
			}

			if (url.Contains("www"))
			{
				bool isValid = false;
				try
				{
					System.Net.Dns.Resolve(url);
					isValid = true;
				}
				catch (SocketException)
				{
					isValid = false;
				}
				return isValid;
			}
			else
			{
				try
				{
					HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
					request.Method = "HEAD";
					HttpWebResponse response = request.GetResponse() as HttpWebResponse;
					var statusCode = response.StatusCode;
					response.Close();
					if (statusCode == HttpStatusCode.OK)
					{
						return true;
					}
				}
				catch (Exception)
				{
					MessageBox.Show("The remote server has thrown an internal error " + url + " is not valid");
				}
				return false;
			}
		}
	}

}

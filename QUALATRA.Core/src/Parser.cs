/*
 * Expands template text in which each <%name%> or <%name[arg1,arg2]%> placeholder is replaced by
 * the result of a public static field, property or method found by reflection in an ordered list
 * of library types. Parse scans the text and resolves the innermost placeholder first, so its
 * result can serve as an argument of an outer one. It hands each body to ParsePart, which splits
 * the arguments with Parse_getOP, finds and invokes the member and turns the result into text.
 * Static fields carry state across calls: the current arguments, the bodies seen so far and the
 * decimal setting. Parse_MSWord and Parse_MSExcel apply the same expansion inside Office files and
 * save them.
 */
using System;
using System.Collections;
using System.IO;
using System.Data;
using System.Reflection;
using Microsoft.Office.Interop;
using Microsoft.Office.Interop.Excel;

namespace QUALATRA.Core
{
	public class Parser
	{
		#region ARRAYLIST: ParseLibraries, ParsedStrings, Parse_OP

		/// <summary>
		/// Arguments of the placeholder being evaluated. Parse_getOP fills this list and ParsePart
		/// reads it right after, so the two steps must not be interleaved.
		/// </summary>
		static ArrayList Parse_OP=new ArrayList();

		/// <summary>
		/// Each entry is "assembly,type". A one-character assembly part ("-") means the type is
		/// looked up with Type.GetType; otherwise the assembly is loaded by name. Order matters,
		/// because the first type exposing a public static member with the placeholder's name wins.
		/// </summary>
		private static ArrayList ParseLibraries = new ArrayList(new string[] {
			"-,QUALATRA.Core.Date",
			"-,QUALATRA.Core.VariablesCore",
			"-,QUALATRA.Core.ParserFunctions",
			"-,QUALATRA.Core.VariablesCore+GlobalVariables",
			"-,QUALATRA.Core.SystemVariables+DoorDate",
			"-,QUALATRA.Core.Functions",
			"-,QUALATRA.Core.Users",
			"-,QUALATRA.Core.Network",
			"QUALATRA.Accnt,QUALATRA.Accounting.PrintVariables",
			"QUALATRA.Print,QUALATRA.Print.PrintClass",
			"-,System.Math"
		});

		/// <summary>
		/// Bodies of every placeholder evaluated since the last top-level Parse call, nested ones
		/// included, in evaluation order; Parse_MSWord reads this list to know which placeholders
		/// to replace.
		/// </summary>
		public static ArrayList ParsedStrings=new ArrayList();
		
		/// <summary>
		/// Number of decimals for decimal or double results; -1 leaves such results to their own
		/// ToString.
		/// </summary>
		public static int DecimalCount=-1;

		#endregion

		#region Parse_OP() -> PRIVATE

		/// <summary>
		/// Splits an argument list into Parse_OP and returns how many items it added. With maxNum 1
		/// the whole trimmed text is one item, minus one pair of enclosing quotes. Otherwise items
		/// are split on commas, a single-quoted item may contain commas, and unquoted items are not
		/// trimmed. Example: "'a,b', c" gives "a,b" and " c", while an unclosed quote as in "'a" is
		/// kept as plain text.
		/// </summary>
		private static int Parse_getOP(string OPs, int maxNum)
		{
			int Ret=0;

			Parse_OP.Clear();

			string strRest=OPs.Trim();

			if(maxNum==1)
			{
				if(strRest.Length>1)
				{
					if(strRest.Substring(0,1)=="'" && strRest.Substring(strRest.Length-1,1)=="'")
					{
						strRest=strRest.Substring(1,strRest.Length-2);
					}
				}

				Parse_OP.Add(strRest);

                Ret = 1;

				return Ret;
			}
			else
			{
				string currentPar="";
				
				while(strRest!="")
				{
					// A quoted item is taken only when its opening quote comes before the next
					// comma.
					int pos1=strRest.IndexOf("'");
					int posComma=strRest.IndexOf(",");
					int pos2=-1;
					if(pos1>=0 && ( strRest.Length>pos1+1))
					{
						pos2=strRest.IndexOf("'",pos1+1);
					}
					
					// The quoted branch needs a closing quote and an opening quote before any
					// comma. Otherwise the text up to the next comma is the item, so in "x,'y'"
					// the x is taken first and the quoted y on the next pass.
					if(pos1>=0 && pos2>=0 && (posComma<0 || pos1<posComma))
					{
						currentPar=strRest.Substring(pos1+1,pos2-pos1-1);
						Parse_OP.Add(currentPar);
						Ret=Ret+1;

						if(strRest.Length>pos2+1)
						{
							strRest=strRest.Substring(pos2+1).Trim();

							// The comma after a quoted item is dropped here so that the next pass
							// does not see an empty item.
							if(strRest.StartsWith(","))
							{
								strRest=strRest.Substring(1,strRest.Length-1);
							}
						}
						else
						{
							strRest="";
						}
					}
					else
					{
						pos1=strRest.IndexOf(",");
						
						if(pos1>=0)
						{
							currentPar=strRest.Substring(0,pos1);
							Parse_OP.Add(currentPar);
							Ret=Ret+1;

							if(strRest.Length>pos1+1)
							{
								strRest=strRest.Substring(pos1+1);	
							}
							else
							{
								strRest="";
							}
						}
						else
						{
							Parse_OP.Add(strRest);
							Ret=Ret+1;
							strRest="";
						}
					}
				}
			}

			return Ret;
		}

		#endregion

		#region SetParseLibraries() -> PUBLIC

		public static void ParseLibrariesAdd(string LibraryName)
		{
			// A bare type name becomes "-,name" so that it is resolved as a local type. The entry
			// is appended, so earlier libraries still take precedence when names clash.
			if(LibraryName.IndexOf(",")<0) LibraryName="-,"+LibraryName;
			ParseLibraries.Add(LibraryName);
		}

		#endregion

		#region Parse() functions && Parse_MSWord|MSExcel()

		#region ParsePart
		/// <summary>
		/// Evaluates one placeholder body and returns its text, after recording the body in
		/// ParsedStrings. Mismatched brackets return an empty string. A name with no member in any
		/// library returns the body unchanged. A name that is found but has no member fitting the
		/// argument count also returns an empty string.
		/// </summary>
		private static string ParsePart(string prefix)
		{
			ParsedStrings.Add(prefix);
		
			string Ret=prefix;
		
			int pos1=Ret.IndexOf("[");
			int pos2=Ret.IndexOf("]");

			if( pos1<0 && pos2<0)
			{
				pos1=pos1;
			}
			else if(pos1<0 || pos2<0 || pos1>pos2)
			{ 
				return "";
			}

			string methodName=Ret.Trim();

			int OP_Count=0;

			Parse_OP.Clear();

			if(pos1>=0 && pos2>=0)
			{
				methodName=Ret.Substring(0,pos1).Trim();
				// The value 999 only selects the multi-item mode of Parse_getOP; the count
				// actually used comes from Parse_OP.
				Parse_getOP(Ret.Substring(pos1+1,pos2-pos1-1),999);
				OP_Count=Parse_OP.Count;
			}

			//findLibrary

			bool _found=false;

			int Lindex=0;

			System.Type tc=null;

			MemberInfo[] tm=null;

			while(Lindex<ParseLibraries.Count && _found==false)
			{
				string[] LS=ParseLibraries[Lindex++].ToString().Trim().Split(',');

				// A missing external assembly is skipped by catching FileNotFoundException. Other
				// load errors propagate to Parse, which then keeps the placeholder body without
				// its delimiters.
				if(LS[0].Trim().Length>1)
				{
					//load external dll - must be copied at the app runtime directory; one that is not there is skipped
				
					try { tc=(System.Type)System.Reflection.Assembly.Load(LS[0].Trim()).GetType(LS[1].Trim(),false,true); }
					catch (System.IO.FileNotFoundException) { tc=null; }
				}
				else
				{
					//local class
				
					tc=System.Type.GetType(LS[1].Trim(),false,true);
				}

				if(tc!=null)
				{
					// Type names are matched ignoring case, but this GetMember call has no
					// IgnoreCase flag, so the member name must match exactly. The search stops at
					// the first type with any public static member of that name, even if none of
					// its overloads fit.
					tm= tc.GetMember(methodName.Trim(), BindingFlags.Static | BindingFlags.Public);

					if(tm.GetLength(0)>0)
					{
						_found=true;
					}
				}
			}
		
			if(!_found)
			{ 
				return prefix;
			}

			//findMemberOnLibrary
		
			MemberInfo mi;
		
			mi=null;
		
			// The first field or property found is taken regardless of the argument count; a
			// method is taken only when its parameter count equals the number of arguments given.
			for(int i=0;i<tm.Length && mi==null;i++)
			{
				if(tm[i].MemberType==MemberTypes.Field)
				{	
					mi=tm[i];
				}
				else if(tm[i].MemberType==MemberTypes.Method)
				{
					if(((System.Reflection.MethodInfo)tm[i]).GetParameters().Length==OP_Count)
					{
						mi=tm[i];
					}
				}
				else if(tm[i].MemberType==MemberTypes.Property)
				{
					mi=tm[i];
				}
			}
		
			if(mi==null)
			{ 
				return "";
			}
		
			//prepare member
			ArrayList OP_final=new ArrayList();

			for(int i=0;i<OP_Count;i++)
			{
				OP_final.Add(Parse_OP[i]);//actual values (strings)

			}

			BindingFlags b=BindingFlags.IgnoreCase | BindingFlags.Static | BindingFlags.Public;

			if(mi.MemberType==MemberTypes.Field)
			{
				b= b | BindingFlags.GetField;
			}
			else if(mi.MemberType==MemberTypes.Method)
			{
				b= b | BindingFlags.InvokeMethod;
			
				System.Reflection.ParameterInfo[] mi_PI=((System.Reflection.MethodInfo)mi).GetParameters();

                // Each argument string is converted to its parameter's type, for example "5" to
                // int. A failed conversion throws before the guarded invoke and ends up in Parse's
                // catch.
                for (int i = 0; i < Parse_OP.Count; i++)
                {
                    OP_final[i] = System.Convert.ChangeType(OP_final[i],mi_PI[i].ParameterType);
                }
			}	
			else if(mi.MemberType==MemberTypes.Property)
			{
				b= b | BindingFlags.GetProperty;
			}

			//execute and evaluate
			try
			{
				// Invoked with no target object, since every candidate is static. If the call
				// throws, the catch below returns Ret, which still holds the placeholder body.
				object rObject=		tc.InvokeMember(methodName,b,null,null,OP_final.ToArray());

				// With DecimalCount 2, a double 1234.5 becomes "1,234.50" under a culture with
				// comma grouping and a dot decimal. Other results become text with all apostrophes
				// removed.
				if(DecimalCount>=0 && rObject!=null )
				{
					if(rObject.GetType().Equals(typeof(System.Decimal)  ) ||  
						rObject.GetType().Equals(typeof(System.Double)) )
					{
						decimal t=  System.Convert.ToDecimal(rObject);
						string df="n"+DecimalCount.ToString();
                        Ret = t.ToString(df);
					}
					else
					{
					    Ret=rObject.ToString().Replace("'","");
					}
				}
				else
				{
                    Ret = rObject == null ? "" : rObject.ToString().Replace("'", "");
				}
			
                // Arrays, ArrayLists and DataTables replace the text with one "[index]: value"
                // line per element. A null result throws on GetType here, and the empty catch
                // keeps the empty string set above.
                try
                {
                    if (rObject.GetType().BaseType == typeof(System.Array))
                    {

                        Ret = "";
				
                        int Alength=0;
                        int Alength2=0;

                        try
                        {
                            Alength=((System.Array)rObject).GetLength(0);
                            // For a one-dimensional array GetLength(1) throws and Alength2 stays
                            // 0. A 1-D array of three items then yields lines "[000]: ..." to
                            // "[002]: ...", while a 2-D array yields lines such as "[001,002]:
                            // ...".
                            Alength2=((System.Array)rObject).GetLength(1);
                        }
                        catch{ }

                        if(Alength2>0)
                        {
                            for(int x=0;x<Alength;x++)
                            {
                                for(int y=0; y<Alength2;y++)
                                {
                                    Ret=Ret+"["+x.ToString().PadLeft(3,'0')+","+y.ToString().PadLeft(3,'0')+"]: ";
                                    try{Ret+=((System.Array)rObject).GetValue(x,y).ToString();}catch{}
                                    Ret+="\r\n";
                                }
                            }
                        }
                        else
                        {
                            for(int x=0;x<Alength;x++)
                            {
                                Ret=Ret+"["+x.ToString().PadLeft(3,'0')+"]: ";
                                try{Ret+=((System.Array)rObject).GetValue(x).ToString();}catch{}
                                Ret+="\r\n";
                            }
                        }
                    }
                    else if(rObject.GetType()==typeof(ArrayList))
                    {
                        Ret="";
				
                        int count=((ArrayList)rObject).Count;

                        for(int x=0;x<count;x++)
                        {
                            Ret=Ret+"["+x.ToString().PadLeft(3,'0')+"]: ";
                            try{Ret+=((ArrayList)rObject)[x].ToString();}catch{}
                            Ret+="\r\n";
                        }
                    }
                    else if(rObject.GetType()==typeof(System.Data.DataTable))
                    {
                        // A DataTable gets a header line naming the placeholder and a rule line,
                        // then one line per cell, keyed by row and column index.
                        Ret="ΠΙΝΑΚΑΣ " + prefix;
                        Ret+="\r\n=======================================\r\n";
				
                        int count=0;

                        foreach(DataRow t in ( ((System.Data.DataTable)rObject).Rows)  )
                        {

                            for(int i=0;i<((System.Data.DataTable)rObject).Columns.Count;i++)
                            {
                                Ret=Ret+"["+count.ToString().PadLeft(3,'0')+","+i.ToString().PadLeft(3,'0')+"]: ";
                                try{Ret+=t[i].ToString();}catch{}
                                Ret+="\r\n";
                            }
						
                            count++;
                        }

                    }
                }
                catch{}

				return Ret;
			}
			catch
			{
				return Ret;
			}
			finally
			{
				tc=null;
				mi=null;
				tm=null;
			}
		}
		#endregion

		public static string Parse(string stringToParse)
		{
			return Parse(stringToParse,false);
		}

		public static string Parse(string stringToParse,bool replaceParseVariablesWithEmpty)
		{
			return Parse(null,stringToParse,replaceParseVariablesWithEmpty);
		}

		/// <summary>
		/// A null sender marks a top-level call and resets ParsedStrings. The recursive calls below
		/// pass "self", so nested placeholders add to the same list.
		/// </summary>
		public static string Parse(object sender,string stringToParse,bool replaceParseVariablesWithEmpty)
		{
			if(sender==null)
			{
				ParsedStrings=new ArrayList();
			}

			string preChar="<%";
			string postChar="%>";

			// Outside placeholders, the only change to the text is collapsing "@\0{" to "@{"; null
			// characters inside placeholder bodies are stripped further down.
			string tmpString=stringToParse.Replace("@\0{","@{");

			string pre="";
			string mid="";
			string post="";

			int preCharPos=tmpString.IndexOf(preChar);

			while(preCharPos>=0)
			{
				int postCharPos=tmpString.IndexOf(postChar,preCharPos);

				// An opening mark with no closing mark after it ends the scan and leaves the rest
				// of the text untouched.
				if(postCharPos<0)
				{
					break;
				}

				int betweenBeginChar=-1;
			
				try
				{
					betweenBeginChar=tmpString.IndexOf(preChar,preCharPos+1,postCharPos-preCharPos-1);
				}
				catch{}
			
				// Another opening mark before this closing mark means nesting. The last such mark
				// starts the innermost placeholder, which is expanded by a recursive call and
				// spliced in. preCharPos is not moved, so the next pass re-examines the same outer
				// placeholder. Example: "<%A[<%B%>]%>" first becomes "<%A[x]%>" when B yields x,
				// and A is then evaluated with the argument x.
				if(betweenBeginChar>=0)
				{
					int tmb=betweenBeginChar;

					while(betweenBeginChar>=0)
					{
						tmb=betweenBeginChar;
						betweenBeginChar=tmpString.IndexOf(preChar,betweenBeginChar+1,postCharPos-betweenBeginChar-1);
					}

					betweenBeginChar=tmb;
				
					string t=tmpString.Substring(betweenBeginChar,postCharPos-betweenBeginChar+postChar.Length);

					t=t.Replace("\0","");

					tmpString=tmpString.Substring(0,betweenBeginChar)
						+Parse("self",t,false)
						+tmpString.Substring(postCharPos+postChar.Length);
				}
				else
				{
					pre=tmpString.Substring(0,preCharPos);
					mid=tmpString.Substring(preCharPos+preChar.Length,postCharPos-preCharPos-preChar.Length);
					mid=mid.Replace("\0","");
					post=tmpString.Substring(postCharPos+postChar.Length);

					if(replaceParseVariablesWithEmpty)
					{
						// Placeholders are dropped entirely, keeping only the text around them.
						tmpString=pre+post;
					}
					else
					{
						try
						{
							tmpString=pre+ParsePart(mid)+post;
						}
						catch{ tmpString=pre+mid+post; }
					//ParsePart is called with the internal request text... which is splitted in 3 variables: pre - mid - post
					}

					// The scan restarts at the beginning, so markers produced by a substituted
					// result are expanded as well.
					preCharPos=tmpString.IndexOf(preChar);
				}
			}

			return tmpString;
		}

		/// <summary>
		/// Parses the whole document text once, only to fill ParsedStrings. For each recorded body
		/// it then re-evaluates "&lt;%body%&gt;", replaces that text in the document and saves.
		/// Inner bodies are recorded before outer ones, so replacing "&lt;%B%&gt;" first turns
		/// "&lt;%A[&lt;%B%&gt;]%&gt;" into the "&lt;%A[x]%&gt;" recorded next.
		/// </summary>
		public static void Parse_MSWord(object filename)
		{
			object missing=System.Reflection.Missing.Value;

			Microsoft.Office.Interop.Word.ApplicationClass app=new Microsoft.Office.Interop.Word.ApplicationClass();

			Microsoft.Office.Interop.Word.Document doc=null;

			if(!System.IO.File.Exists((string)filename))
			{
				return;
			}

			app.Visible=false;

			object readOnly=false;
			object visible=false;

			try
			{
				doc=app.Documents.Open2000(
					ref filename,ref missing,ref readOnly,ref missing,ref missing,
					ref missing,ref missing,ref missing,ref missing,
					ref missing,ref missing,ref visible);

				//let's get parseWords
				string tmpString;
			
				tmpString=Parse(doc.Range(ref missing,ref missing).Text);

				// A copy is needed because each Parse call below starts a new ParsedStrings list.
				ArrayList words=(ArrayList)ParsedStrings.Clone();

				for(int x=0;x<words.Count;x++)
				{
					string itemToFind=("<%"+words[x]+"%>");

					string itemToReplace= Parse(itemToFind);

					Word_FindAndReplace(doc,itemToFind,itemToReplace);
				}

				doc.Save();
				doc.Close(ref missing,ref missing,ref missing);
			}
			catch(Exception e)
			{
				Errors.ShowErrorMessage(e);
			}
			finally
			{
				try
				{
					app.Quit(ref missing,ref missing,ref missing);
					doc.Close(ref missing,ref missing,ref missing);
				}
				catch{}

				doc=null;
				app=null;
			}
		}

		/// <summary>
		/// Replaces occurrences of findText in the document's full range with case-insensitive
		/// literal matching, without whole-word, wildcard or sounds-like matching. It searches
		/// forward without wrapping, and any error from Find is swallowed.
		/// </summary>
		private static void Word_FindAndReplace(Microsoft.Office.Interop.Word.Document wordApp, object findText,
			object replaceWithText)
		{
			//options
			object matchCase = false;
			object matchWholeWord = false;
			object matchWildCards = false;
			object matchSoundsLike = false;
			object nmatchAllWordForms = false;
			object forward = true;
			object wrap = false;
			object format = false;
			object replace = true;
			object matchKashida = false;
			object matchDiacritics = false;
			object matchAlefHamza = false;
			object matchControl = false;

			object missing=System.Reflection.Missing.Value;

			//execute find and replace
			try
			{
				wordApp.Range(ref missing,ref missing).Find.Execute(ref findText, ref matchCase, ref matchWholeWord,
					ref matchWildCards, ref matchSoundsLike, ref nmatchAllWordForms, ref forward, ref wrap, ref format,
					ref replaceWithText, ref replace, ref matchKashida, ref matchDiacritics,
					ref matchAlefHamza, ref matchControl); 
			}
			catch
			{

			}

		}

		/// <summary>
		/// Expands placeholders in the cells and the name of every worksheet, then saves the
		/// workbook in place.
		/// </summary>
		public static void Parse_MSExcel(object filename)
		{
			object missing=System.Reflection.Missing.Value;

			Microsoft.Office.Interop.Excel.ApplicationClass app=new Microsoft.Office.Interop.Excel.ApplicationClass();

			if(!System.IO.File.Exists((string)filename))
			{
				return;
			}

			app.Visible=false;

			object readOnly=false;

			Microsoft.Office.Interop.Excel.Workbook wb=null;

			try
			{
				wb=app.Workbooks.Open((string)filename,missing,readOnly,missing,missing,
					missing,missing,missing,missing,missing,
					missing,missing,missing,missing,missing);

				//let's get parseWords
				
                for(int i=1;i<=wb.Worksheets.Count;i++)
                {
                    //let's read the entire range

                    Worksheet ws=(Worksheet)wb.Worksheets[i];
                    // Only the fixed block A1:BZ500 (500 rows by 78 columns) is processed. Value2
                    // returns a 1-based array, hence the bound lookups instead of starting at 0.
                    object[,] data=(object[,])ws.get_Range("A1","BZ500").Value2;
                    
                    for(int x=data.GetLowerBound(0);x<=data.GetUpperBound(0);x++)
                    {
                        for(int y=data.GetLowerBound(1);y<=data.GetUpperBound(1);y++)
                        {
                            if(data[x,y]!=null)
                            {
                                try
                                {
                                    // Each non-null cell is parsed as text, so it goes back as the
                                    // expanded string.
                                    data[x,y]=Parse(data[x,y].ToString());
                                }
                                catch{}
                            }
                        }
                    }

                    // The whole block is written back at once, so any formula inside it is
                    // replaced by the value read above.
                    ws.get_Range("A1","BZ500").Value2=data;

                    try
                    {
                        ws.Name=Parse(ws.Name);
                    }
                    catch{}
				}

				wb.Save();

				wb.Close(missing,missing,missing);
			}
			catch(Exception e)
			{
				Errors.ShowErrorMessage(e);
			}
			finally
			{
				try
				{
					wb.Close(missing,missing,missing);
				}
				catch{}

				wb=null;
				app=null;
			}
		}

		#endregion
	}

}

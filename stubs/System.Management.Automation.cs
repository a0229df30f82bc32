// Stand-in for PowerShell's engine (System.Management.Automation), which Mono lacks: Invoke() hands the script to pwsh (PowerShell 7).
using System.Diagnostics; using System.IO; using System.Text; using System.Threading;
namespace System.Management.Automation.Runspaces {
public enum PSThreadOptions { UseCurrentThread }
public class Runspace : IDisposable { public ApartmentState ApartmentState; public PSThreadOptions ThreadOptions; public void Open(){} public void Dispose(){} }
public static class RunspaceFactory { public static Runspace CreateRunspace(){return new Runspace();} }
}
namespace System.Management.Automation {
public enum PSInvocationState { NotStarted, Completed, Failed }
public class PSInvocationStateInfo { public PSInvocationState State; }
public class PowerShell : IDisposable {
 public Runspaces.Runspace Runspace; public PSInvocationStateInfo InvocationStateInfo=new PSInvocationStateInfo(); string script; StringBuilder args=new StringBuilder();
 public static PowerShell Create(){return new PowerShell();}
 public PowerShell AddScript(string s){script=s;return this;}
 /// <summary>
 /// Unlike PowerShell, which passes the object itself, this stub appends the value as command-line
 /// text, booleans written as $True or $False.
 /// </summary>
 public PowerShell AddParameter(string name,object value){args.Append(" -"+name+":"+(value is bool?"$"+value:value));return this;}
 public void Invoke(){string file=Path.Combine(Path.GetTempPath(),Guid.NewGuid()+".ps1");File.WriteAllText(file,script);
  try{using(Process p=Process.Start(new ProcessStartInfo("pwsh","-NoProfile -NonInteractive -File \""+file+"\""+args){UseShellExecute=false})){p.WaitForExit();InvocationStateInfo.State=p.ExitCode==0?PSInvocationState.Completed:PSInvocationState.Failed;}}finally{File.Delete(file);}}
 public void Dispose(){}
}}

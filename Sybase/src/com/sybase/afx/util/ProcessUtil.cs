using System;
using System.Diagnostics;

namespace com.sybase.afx.util{public class ProcessUtil{private String _command;private Process _process;public void Run(String command){Run(command,null);}public void Run(String command,String arguments){this._command=command;ProcessStartInfo o=new ProcessStartInfo(_command,arguments);_process=Process.Start(o);_process.WaitForExit();}public void CheckStatus(){if(_process.ExitCode!=0){throw new SystemException("command: "+_command+"; process exit code: "+_process.ExitCode);}}}}

using System;
using System.IO;

namespace FileCommon
{
	// a class for the management of a file 
	public class FileCom
	{
		private FileStream p_fs	;
		private FileAttributes p_fa	;
		private string p_FileName;
			
		// default constructor 디폴트 생성자
		public FileCom()
		{
		} 

		// constructor with one parameter  1개의 매개변수를 가진 생성자
		public FileCom(string in_str)
		{
			p_FileName		= in_str;
		}

		// setter of property filename 파일명에 대한 값을 설정해주는 메소드
		public void setFileName(string in_str)
		{
			p_FileName = in_str;
		}

		// getter of property filename  파일명에 대한 값을 반환해주는 메소드
		public string getFileName()
		{
			return p_FileName;
		}

		// getter of file attributes   파일 속성을 반환하는 메소드
		public System.IO.FileAttributes getAttribute()
		{
			// 파일 경로 이름을 검사한다.  
            if (File.Exists(p_FileName))
			// 파일 경로에 맞는 파일 속성을 반환한다. 
                return File.GetAttributes(p_FileName);
            // A missing file yields no attribute bits rather than an error, so Open then sees no
            // ReadOnly flag and asks for ReadWrite access.
            return 0;
		}

		// opening the file  
		public Boolean Open()
		{
			Boolean boolflag	= false;
			FileMode i_mode		= FileMode.OpenOrCreate;
			// 파일 access - Read와 Write를 둘 다 가능
			FileAccess	 i_fa	= FileAccess.ReadWrite;
			
			// Attributes are read before the stream opens, because a read-only file opened with
			// ReadWrite access would throw.
			p_fa = getAttribute();

			// 파일 속성이 읽기 전용이면 파일 access는 Read만 가능 
			if ((p_fa & FileAttributes.ReadOnly) != 0)  
				i_fa = FileAccess.Read;

			// 해당 파일 경로를 파일 모드에 설정해준다. 
			if (File.Exists(p_FileName))  
				i_mode = FileMode.Open;
			else
				i_mode = FileMode.Create;
			
			// On failure the error goes only to the console, Open returns false, and p_fs keeps
			// whatever stream it held before.
			try 
			{
				p_fs			= new FileStream( p_FileName, i_mode, i_fa );
				boolflag		= true;
			}
			catch (Exception e) 
			{
				Console.WriteLine("{0} Exception caught.", e);
			}
			return boolflag;	
		}
		// closing
		public void Close()
		{
			// p_fs is not cleared here, so getFS still returns the closed stream afterwards.
			if (p_fs != null) 
				p_fs.Close();
		}

		// getter of member variable   멤버 변수인 p_fs를 반환
		public System.IO.FileStream getFS()
		{
			return p_fs;
		}

		// setter of member variable   멤버 변수인 p_fs에 값을 설정해준다. 
		public void setFS(System.IO.FileStream i_fs)
		{
			p_fs = i_fs;
		}

		// getter of member variable   멤버 변수인 p_fa를 반환
		public System.IO.FileAttributes getFA()
		{
			return p_fa;
		}
		// get the file name without extensions
		public string getBaseFileName(string in_FullPathFileName)
		{
			string out_BaseFileName = "";
			// Null and empty input both give an empty string.
			if (in_FullPathFileName !="" && in_FullPathFileName != null)
				out_BaseFileName = Path.GetFileNameWithoutExtension (in_FullPathFileName);
			else
				out_BaseFileName = "";

			return out_BaseFileName;


		}
	}	


}

/*
 * Loads four text settings from app.ini in the current directory when constructed, and writes them
 * back on request. The constructor fills the four properties from the file's lines in a fixed
 * order, and createINIFile writes them in that same order. Failures are not thrown but recorded in
 * ErrHap: null means success, "1" means too few lines, "2" means no file, and anything else is an
 * exception message.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Scripting;

namespace CodeDatabase {
    class IOFile {
        private string _onTopOption;
        private string _WrapOption;
        private string _AutoSave;
        private string _XMLPath;

        public string onTopOption {
            get { return _onTopOption; }
            set { _onTopOption = value; }
        }

        public string WrapOption {
            get { return _WrapOption; }
            set { _WrapOption = value; }
        }

        public string AutoSave {
            get { return _AutoSave; }
            set { _AutoSave = value; }
        }

        public string XMLPath {
            get { return _XMLPath; }
            set { _XMLPath = value; }
        }

        //寫入錯誤資料
        public string ErrHap {
            get { return _ErrHap; }
            set { _ErrHap = value; }
        }

        //宣告錯誤資料與其初始值(是否有錯誤出現)
        string _ErrHap = null;

        public IOFile() {
            // Holds the four settings in line order: on-top, wrap, auto-save, XML path.
            string[] tmpArr = new string[4];
            int count = 0;
            
            FileSystemObject fso = new FileSystemObject();

            //檢查有檔案存在
            if(fso.FileExists(@"app.ini")) {
                try {
                    using(StreamReader reader = new StreamReader(@"app.ini")) {

                        // Reads at most four lines and ignores any after them. A null from
                        // ReadLine ends the loop early; for example, a two-line file leaves count
                        // at 2.
                        do {
                            tmpArr[count] = reader.ReadLine();
                            if(tmpArr[count] == null)
                                break;
                            
                            count++;

                        } while(count < tmpArr.Length);

                        //如果行數不到當初宣告四行
                        if(count < tmpArr.Length)
                            _ErrHap = "1"; //error1:行數不足
                        else {
                            // Assigned only when all four lines were read, so after any error the
                            // settings stay null.
                            _onTopOption = tmpArr[0];
                            _WrapOption = tmpArr[1];
                            _AutoSave = tmpArr[2];
                            _XMLPath = tmpArr[3];
                        }
                    }
                } catch(Exception ex) {
                    _ErrHap = ex.Message;
                }
            } else {
                _ErrHap = "2"; //error2:沒有app.ini檔
            }
        }

        //新增檔案
        public void createINIFile() {
            try {
                // Passing false overwrites an existing app.ini instead of appending to it.
                using(StreamWriter writer = new StreamWriter(@"app.ini", false)) {
                    writer.WriteLine(_onTopOption);
                    writer.WriteLine(_WrapOption);
                    writer.WriteLine(_AutoSave);
                    writer.WriteLine(_XMLPath);
                }
            } catch(Exception ex) {
                // Callers must check ErrHap after this call, since no exception escapes.
                _ErrHap = ex.Message;			
            }
        }
    }
}

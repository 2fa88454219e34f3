namespace DalnoLio.SpeculationControl.Models
{
    // 当前 UI 所处阶段。
	internal enum UiState
        {
        // 首页待命状态。
            Intro,
        // 正在执行扫描。
            Scan,
        // 扫描已经完成。
            Result,
        // 正在展示关于信息。
		        About
		    }
		}

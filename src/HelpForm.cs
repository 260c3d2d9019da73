/*
 * Builds a read-only help window: one tab control that fills the form, with eight plain-text pages
 * and a ninth page that renders equivalent-length tables as HTML. The constructor first sets the
 * window title and size, then InitializeTabs creates each page through CreateTab or CreateHtmlTab
 * and adds the finished tab control to the form. CreateTab wraps a string in a read-only multiline
 * TextBox, and CreateHtmlTab places an HTML fragment inside a fixed page wrapper shown in a
 * WebBrowser. The pages share no state. Each child control sits in the form's control tree, and
 * Form's base Dispose releases that tree.
 */
using System.Windows.Forms;
using System.Drawing;

namespace PipeKValueApp
{
    /// <summary>
    /// All content comes from string literals at construction, so each new instance rebuilds every
    /// page and nothing is read from files or settings.
    /// </summary>
    public class HelpForm : Form
    {
        /// <summary>
        /// Designer-style container. Dispose releases it only when it is not null, so the form
        /// works the same whether or not anything is ever placed in it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Returns a fully populated form, so callers only need to show it.
        /// </summary>
        public HelpForm()
        {
            // Sets the title and the 600 by 400 size. The tab control added afterwards is
            // fill-docked, so it takes whatever client area this leaves and follows later resizes.
            InitializeComponent();
            // Until this returns the form has no child controls. It adds every page and then
            // attaches the tab control to the form.
            InitializeTabs();
        }

        /// <summary>
        /// Tabs appear left to right in the order they are added here: eight text pages, then the
        /// HTML table page last. Inserting a page between two Add calls moves every later tab one
        /// place to the right.
        /// </summary>
        private void InitializeTabs()
        {
            // Fill docking makes the tab strip and page area track the form's client area, so no
            // manual layout or resize handling is needed.
            var tabs = new TabControl { Dock = DockStyle.Fill };
            tabs.TabPages.Clear();

            // Each text page pairs a tab title with a verbatim literal. Line breaks typed inside
            // the literal become visible line breaks only after CreateTab converts them for the
            // TextBox.
            tabs.TabPages.Add(CreateTab("アプリ情報",
@"ソフト名 : 設備配管設計アシスト（相当長法対応）
バージョン : 1.0.0
リリース日 : 2025-05-17"));

            // Summary text only. The form shows it as written and calculates nothing from it.
            tabs.TabPages.Add(CreateTab("概要",
@"本アプリは建築設備設計基準に準拠し、直管相当長法で配管抵抗を算出する Windows デスクトップツールです。
直管の摩擦損失はヘイゼン-ウィリアムズ式で自動計算し、継手・弁類は局部抵抗の相当長から求めます。
配管抵抗（kPa）と手入力抵抗を合算し、余裕係数を掛けて全揚程(m)まで一括で算出できます。"));

            // Full-width spaces and the asterisks around a word are displayed as literal
            // characters, because a plain TextBox does no formatting.
            tabs.TabPages.Add(CreateTab("使い方",
@"【基本操作】

① 区間入力  
　- 新しい系統を始めるときは、まず『区間』列へ名称を入力してください。  
　- エンター確定で “直管” 行が1行自動挿入されます。

② 直管・部材入力  
　- 直管/部材を選ぶと、入力必須セル（流量・実長・必要数 等）が**黄色**になります。  
　- 『必要数』列はデフォルト 1。数量が変わる場合のみ修正。

③ 自動計算  
　- セル確定（Enter/フォーカス移動）するたびに行＆全体を即時再計算。  
　- テキストボックス（入力抵抗・余裕係数）もリアルタイムで合計更新。

④ CSV 保存/読込  
　- ボタンひとつで Grid＋テキストボックス 15 項目を保存・復元できます。

⑤ 印刷  
　- 印刷プレビュー → プリンタ選択 → 縦向き印刷  
　- DataGridView を上段、テキストボックス群を下段に罫線付きで出力。  
　- 行が多い場合は自動で複数ページ化し、各ページ下部にページ番号を付加。

【ショートカット】  
　現行バージョンでは未実装です（今後追加予定）。"));

            // The formula and C values are display text only. Nothing in this form evaluates them,
            // so editing this literal changes what users read but not any result.
            tabs.TabPages.Add(CreateTab("計算条件",
@"● 直管：Hazen-Williams 式  (C値  SGP=100 / VLP・VP=130 / SUS-TPD=140 / HTLP=130 / HPPE=140)
● 摩擦損失 (kPa/m) = 10.67·(Q/C)^1.852 / d^4.87 ·ρ·g /1000
● 部材：相当長 × 直近直管の損失
● 全揚程 = (配管抵抗 + 入力抵抗の合計) × 余裕係数 ÷ 9.81"));

            // Short caution text; the same CreateTab path applies, so it scrolls vertically if the
            // window is made small.
            tabs.TabPages.Add(CreateTab("注意事項",
@"- 相当長データは標準値です。
- 計算結果の最終判断は有資格技術者が行ってください。"));

            // Single-paragraph literal with no internal line breaks. The TextBox word-wraps it to
            // the page width because a multiline TextBox wraps by default.
            tabs.TabPages.Add(CreateTab("免責事項",
@"本ソフトウェアの使用により生じたいかなる損害についても、開発者は一切責任を負いません。自己責任でご利用ください。"));

            // License and contact text, shown verbatim and read-only.
            tabs.TabPages.Add(CreateTab("ライセンス",
@"本ソフトはフリーソフトウェアです。
Copyright © 2025 Sample Developer
All rights reserved.
開発者：Sample Developer 
連絡先：contact@mail.example"));
           
            
            // Change-history page, the last plain-text tab before the HTML table page.
            tabs.TabPages.Add(CreateTab("更新履歴",
@"1.0.0 (2025-05-17)  初版リリース"));

                // The fragment holds its own complete html, head and style block, a colour legend,
                // and six tables (SGP, VLP, SUS-TPD, VP, HTLP, HPPE). Each table has a size column
                // plus ten fitting or valve columns. Because this is a verbatim string, each
                // doubled quote becomes one quote in the markup. The blue class is defined only in
                // this inner style block, not in the wrapper CSS, so removing this block would
                // leave blue cells black. The legend paragraphs here define what the red, blue and
                // black cell colours mean.
                string html = @"
<html>
<head>
  <style>
    body {
      font-family: Meiryo, sans-serif;
      font-size: 10px;
      margin: 8px;
    }
    table {
      border-collapse: collapse;
      width: 100%;
      font-size: 10px;
    }
    th, td {
      border: 1px solid #999;
      padding: 2px 4px;
      text-align: center;
    }

    /* 赤＝衝撃吸収式やゼロ値 */
    .red   { color: #D00000; }  

    /* 青＝300A 行 */
    .blue  { color: #0070C0; }  

    /* 緑＝350A 行 */
    .green { color: #008000; } 

  </style>
</head>
<body>
<h2>局部相当長表</h2>
<div style=""font-size: 12px; margin-top: 1em;"">
  <p>・<span style=""color: black;"">黒文字</span>は建築設備設計基準より引用</p>
  <p>・<span class=""blue"">青文字</span>は線形モデル＋経験則による近似値</p>
  <p>・<span class=""red"">赤文字</span>はSGPを流用しています。</p>
  <p>・<span class=""red"">逆止弁衝撃吸収式</span>の50A以下はありません。選定しないでください。</p>
  <p>・<span class=""blue"">HPPEの90°T（直流）</span>は90°T（分流）×20％で算出</p>
</div>

<h3>SGP</h3>
<table>
  <thead>
    <tr>
      <th>呼び径</th><th>90°エルボ</th><th>45°エルボ</th><th>90°T(分流)</th>
      <th>90°T(直流)</th><th>仕切弁</th><th>玉形弁</th><th>アングル弁</th>
      <th>逆止弁スイング型</th><th>逆止弁衝撃吸収式</th><th>Y形ストレーナー</th>
    </tr>
  </thead>
      <tbody>
      <tr><td>15</td><td>0.60</td><td>0.36</td><td>0.90</td><td>0.18</td><td>0.12</td><td>4.50</td><td>2.40</td><td>1.20</td><td class=""red"">0.00</td><td>1.38</td></tr>
      <tr><td>20</td><td>0.75</td><td>0.45</td><td>1.20</td><td>0.24</td><td>0.15</td><td>6.00</td><td>3.60</td><td>1.60</td><td class=""red"">0.00</td><td>2.18</td></tr>
      <tr><td>25</td><td>0.90</td><td>0.54</td><td>1.50</td><td>0.27</td><td>0.18</td><td>7.50</td><td>4.50</td><td>2.00</td><td class=""red"">0.00</td><td>3.00</td></tr>
      <tr><td>32</td><td>1.20</td><td>0.72</td><td>1.80</td><td>0.36</td><td>0.24</td><td>10.50</td><td>5.40</td><td>2.50</td><td class=""red"">0.00</td><td>4.62</td></tr>
      <tr><td>40</td><td>1.50</td><td>0.90</td><td>2.10</td><td>0.45</td><td>0.30</td><td>13.50</td><td>6.60</td><td>3.10</td><td class=""red"">0.00</td><td>5.47</td></tr>
      <tr><td>50</td><td>2.10</td><td>1.20</td><td>3.00</td><td>0.60</td><td>0.39</td><td>16.50</td><td>8.40</td><td>4.00</td><td>9.30</td><td>9.30</td></tr>
      <tr><td>65</td><td>2.40</td><td>1.50</td><td>3.60</td><td>0.75</td><td>0.48</td><td>19.50</td><td>10.20</td><td>4.60</td><td>9.80</td><td>11.45</td></tr>
      <tr><td>80</td><td>3.00</td><td>1.80</td><td>4.50</td><td>0.90</td><td>0.63</td><td>24.00</td><td>12.00</td><td>5.70</td><td>9.00</td><td>14.11</td></tr>
      <tr><td>100</td><td>4.20</td><td>2.40</td><td>6.30</td><td>1.20</td><td>0.81</td><td>37.50</td><td>16.50</td><td>7.60</td><td>10.60</td><td>21.62</td></tr>
      <tr><td>125</td><td>5.10</td><td>3.00</td><td>7.50</td><td>1.50</td><td>0.99</td><td>42.00</td><td>21.00</td><td>10.00</td><td>11.90</td><td>31.57</td></tr>
      <tr><td>150</td><td>6.00</td><td>3.60</td><td>9.00</td><td>1.80</td><td>1.20</td><td>49.50</td><td>24.00</td><td>12.00</td><td>9.70</td><td>41.17</td></tr>
      <tr><td>200</td><td>6.50</td><td>3.70</td><td>14.00</td><td>4.00</td><td>1.40</td><td>70.00</td><td>33.00</td><td>15.00</td><td>13.30</td><td>54.83</td></tr>
      <tr><td>250</td><td>8.00</td><td>4.20</td><td>20.00</td><td>5.00</td><td>1.70</td><td>90.00</td><td>43.00</td><td>19.00</td><td>13.20</td><td>70.37</td></tr>
      <tr class=""blue""><td>300</td><td>9.50</td><td>4.70</td><td>26.00</td><td>6.00</td><td>2.00</td><td>110.00</td><td>53.00</td><td>23.00</td><td>14.96</td><td>85.91</td></tr>
      <tr class=""blue""><td>350</td><td>11.00</td><td>5.20</td><td>32.00</td><td>7.00</td><td>2.30</td><td>130.00</td><td>63.00</td><td>27.00</td><td>16.12</td><td>101.45</td></tr>
    </tbody>
</table>

<h3>VLP</h3>
<table>
  <thead>
    <tr>
      <th>呼び径</th><th>90°エルボ</th><th>45°エルボ</th><th>90°T(分流)</th>
      <th>90°T(直流)</th><th>仕切弁</th><th>玉形弁</th><th>アングル弁</th>
      <th>逆止弁スイング型</th><th>逆止弁衝撃吸収式</th><th>Y形ストレーナー</th>
    </tr>
  </thead>
 <tbody>
    <tr>
      <td>15</td><td>3.00</td><td>2.30</td><td>3.80</td><td>1.20</td>
      <td>3.50</td><td>4.50</td><td>2.40</td><td>5.50</td>
      <td class=""red"">0.00</td><td>3.34</td>
    </tr>
    <tr>
      <td>20</td><td>3.10</td><td>2.20</td><td>3.80</td><td>1.60</td>
      <td>2.30</td><td>6.00</td><td>3.60</td><td>2.70</td>
      <td class=""red"">0.00</td><td>4.37</td>
    </tr>
    <tr>
      <td>25</td><td>3.20</td><td>1.80</td><td>3.30</td><td>1.20</td>
      <td>1.70</td><td>7.50</td><td>4.50</td><td>2.90</td>
      <td class=""red"">0.00</td><td>5.85</td>
    </tr>
    <tr>
      <td>32</td><td>3.60</td><td>2.30</td><td>4.00</td><td>1.40</td>
      <td>1.30</td><td>10.50</td><td>5.40</td><td>3.20</td>
      <td class=""red"">0.00</td><td>8.51</td>
    </tr>
    <tr>
      <td>40</td><td>3.30</td><td>1.90</td><td>3.60</td><td>0.90</td>
      <td>1.70</td><td>13.50</td><td>6.60</td><td>2.60</td>
      <td class=""red"">0.00</td><td>8.25</td>
    </tr>
    <tr>
      <td>50</td><td>3.30</td><td>1.90</td><td>3.50</td><td>0.90</td>
      <td>1.90</td><td>16.50</td><td>8.40</td><td>3.70</td>
      <td>9.30</td><td>9.79</td>
    </tr>
    <tr>
      <td>65</td><td>4.40</td><td>2.40</td><td>4.40</td><td>1.10</td>
      <td>0.48</td><td>19.50</td><td>10.20</td><td>4.60</td>
      <td>9.80</td><td>11.45</td>
    </tr>
    <tr>
      <td>80</td><td>4.60</td><td>2.40</td><td>4.90</td><td>1.30</td>
      <td>0.63</td><td>24.00</td><td>12.00</td><td>5.70</td>
      <td>9.00</td><td>14.11</td>
    </tr>
    <tr>
      <td>100</td><td>4.20</td><td>2.40</td><td>6.30</td><td>1.20</td>
      <td>0.81</td><td>37.50</td><td>16.50</td><td>7.60</td>
      <td>10.60</td><td>21.62</td>
    </tr>
    <tr>
      <td>125</td><td>5.10</td><td>3.00</td><td>7.50</td><td>1.50</td>
      <td>0.99</td><td>42.00</td><td>21.00</td><td>10.00</td>
      <td>11.90</td><td>31.57</td>
    </tr>
    <tr>
      <td>150</td><td>6.00</td><td>3.60</td><td>9.00</td><td>1.80</td>
      <td>1.20</td><td>49.50</td><td>24.00</td><td>12.00</td>
      <td>9.70</td><td>41.17</td>
    </tr>
    <tr>
      <td>200</td><td>6.50</td><td>3.70</td><td>14.00</td><td>4.00</td>
      <td>1.40</td><td>70.00</td><td>33.00</td><td>15.00</td>
      <td>13.30</td><td>54.83</td>
    </tr>
    <tr>
      <td>250</td><td>8.00</td><td>4.20</td><td>20.00</td><td>5.00</td>
      <td>1.70</td><td>90.00</td><td>43.00</td><td>19.00</td>
      <td>13.20</td><td>70.37</td>
    </tr>
    <tr class=""blue"">
      <td>300</td><td>9.50</td><td>4.70</td><td>26.00</td><td>6.00</td>
      <td>2.00</td><td>110.00</td><td>53.00</td><td>23.00</td>
      <td>14.96</td><td>85.91</td>
    </tr>
    <tr class=""blue"">
      <td>350</td><td>11.00</td><td>5.20</td><td>32.00</td><td>7.00</td>
      <td>2.30</td><td>130.00</td><td>63.00</td><td>27.00</td>
      <td>16.12</td><td>101.45</td>
    </tr>
  </tbody>
</table>

<h3>SUS-TPD</h3>
<table>
  <thead>
    <tr>
      <th>呼び径</th><th>90°エルボ</th><th>45°エルボ</th><th>90°T(分流)</th>
      <th>90°T(直流)</th><th>仕切弁</th><th>玉形弁</th><th>アングル弁</th>
      <th>逆止弁スイング型</th><th>逆止弁衝撃吸収式</th><th>Y形ストレーナー</th>
    </tr>
  </thead>
 <tbody>
    <!-- 通常行：“衝撃吸収式”が0.00ならセルだけ赤 -->
    <tr>
      <td>13Su</td><td>0.30</td><td>0.18</td><td>0.45</td><td>0.09</td>
      <td>0.06</td><td>2.27</td><td>2.40</td><td>2.40</td>
      <td class=""red"">0.00</td><td class=""red"">1.38</td>
    </tr>
    <tr>
      <td>20Su</td><td>0.38</td><td>0.23</td><td>0.61</td><td>0.12</td>
      <td>0.08</td><td>3.03</td><td>3.60</td><td>3.60</td>
      <td class=""red"">0.00</td><td class=""red"">2.18</td>
    </tr>
    <tr>
      <td>25Su</td><td>0.45</td><td>0.30</td><td>0.76</td><td>0.14</td>
      <td>0.09</td><td>3.79</td><td>4.50</td><td>4.50</td>
      <td class=""red"">0.00</td><td class=""red"">3.00</td>
    </tr>
    <tr>
      <td>40Su</td><td>0.61</td><td>0.36</td><td>0.91</td><td>0.18</td>
      <td>0.12</td><td>5.45</td><td>5.40</td><td>5.40</td>
      <td class=""red"">0.00</td><td class=""red"">4.62</td>
    </tr>
    <tr>
      <td>50Su</td><td>0.76</td><td>0.45</td><td>1.06</td><td>0.24</td>
      <td>0.15</td><td>6.97</td><td>6.80</td><td>6.80</td>
      <td class=""red"">0.00</td><td class=""red"">5.47</td>
    </tr>
    <!-- 通常行（衝撃吸収式が0でない） -->
    <tr>
      <td>60Su</td><td>1.06</td><td>0.61</td><td>1.52</td><td>0.30</td>
      <td>0.21</td><td>8.48</td><td>8.40</td><td>8.40</td>
      <td class=""red"">9.30</td><td class=""red"">9.30</td>
    </tr>
    <tr>
      <td>75Su</td><td>1.21</td><td>0.76</td><td>1.82</td><td>0.39</td>
      <td>0.24</td><td>10.00</td><td>10.20</td><td>10.20</td>
      <td class=""red"">9.80</td><td class=""red"">11.45</td>
    </tr>
    <tr>
      <td>80Su</td><td>1.52</td><td>0.91</td><td>2.27</td><td>0.45</td>
      <td>0.30</td><td>12.12</td><td>12.00</td><td>12.00</td>
      <td class=""red"">9.00</td><td class=""red"">14.11</td>
    </tr>
    <tr>
      <td>100Su</td><td>2.12</td><td>1.21</td><td>3.18</td><td>0.61</td>
      <td>0.42</td><td>19.09</td><td>16.50</td><td>16.50</td>
      <td class=""red"">10.60</td><td class=""red"">21.62</td>
    </tr>
    <tr>
      <td>125Su</td><td>2.73</td><td>1.52</td><td>3.94</td><td>0.76</td>
      <td>0.52</td><td>21.21</td><td>21.00</td><td>21.00</td>
      <td class=""red"">11.90</td><td class=""red"">31.57</td>
    </tr>
    <tr>
      <td>150Su</td><td>3.03</td><td>1.82</td><td>4.55</td><td>0.91</td>
      <td>0.61</td><td>25.45</td><td>21.00</td><td>21.00</td>
      <td class=""red"">9.70</td><td class=""red"">41.17</td>
    </tr>
    <!-- 大口径警告：200Su & 250Su は行全体を赤 -->
    <tr class=""red"">
      <td>200Su</td><td>6.50</td><td>3.70</td><td>14.00</td><td>4.00</td>
      <td>1.10</td><td>70.00</td><td>33.00</td><td>15.00</td>
      <td>13.30</td><td>54.83</td>
    </tr>
    <tr class=""red"">
      <td>250Su</td><td>8.00</td><td>4.20</td><td>20.00</td><td>5.00</td>
      <td>1.70</td><td>90.00</td><td>43.00</td><td>19.00</td>
      <td>13.20</td><td>70.37</td>
    </tr>
    <!-- さらに大口径：300Su と 350Su は青 -->
    <tr class=""blue"">
      <td>300Su</td><td>9.50</td><td>4.70</td><td>26.00</td><td>6.00</td>
      <td>2.00</td><td>110.00</td><td>53.00</td><td>23.00</td>
      <td>14.96</td><td>85.91</td>
    </tr>
  </tbody>
</table>

<h3>VP</h3>
<table>
  <thead>
    <tr>
      <th>呼び径</th><th>90°エルボ</th><th>45°エルボ</th><th>90°T(分流)</th>
      <th>90°T(直流)</th><th>仕切弁</th><th>玉形弁</th><th>アングル弁</th>
      <th>逆止弁スイング型</th><th>逆止弁衝撃吸収式</th><th>Y形ストレーナー</th>
    </tr>
  </thead>
  <tbody>
    <tr>
      <td>13</td><td>0.50</td><td class=""red"">0.29</td><td class=""red"">0.45</td><td class=""red"">0.45</td>
      <td class=""red"">0.12</td><td class=""red"">4.50</td><td class=""red"">2.40</td><td class=""red"">1.20</td><td class=""red"">0.00</td><td class=""red"">1.38</td>
    </tr>
    <tr>
      <td>16</td><td>0.50</td><td class=""red"">0.36</td><td class=""red"">0.61</td><td class=""red"">0.61</td>
      <td class=""red"">0.15</td><td class=""red"">6.00</td><td class=""red"">3.60</td><td class=""red"">1.60</td><td class=""red"">0.00</td><td class=""red"">2.18</td>
    </tr>
    <tr>
      <td>20</td><td>0.50</td><td class=""red"">0.43</td><td class=""red"">0.61</td><td class=""red"">0.61</td>
      <td class=""red"">0.18</td><td class=""red"">7.50</td><td class=""red"">4.50</td><td class=""red"">2.00</td><td class=""red"">0.00</td><td class=""red"">3.00</td>
    </tr>
    <tr>
      <td>25</td><td>0.50</td><td class=""red"">0.57</td><td class=""red"">0.76</td><td class=""red"">0.76</td>
      <td class=""red"">0.24</td><td class=""red"">10.50</td><td class=""red"">5.40</td><td class=""red"">2.50</td><td class=""red"">0.00</td><td class=""red"">4.62</td>
    </tr>
    <tr>
      <td>30</td><td>0.80</td><td class=""red"">0.72</td><td>1.00</td><td>1.00</td>
      <td class=""red"">0.30</td><td class=""red"">13.50</td><td class=""red"">6.60</td><td class=""red"">3.10</td><td class=""red"">0.00</td><td class=""red"">5.47</td>
    </tr>
    <tr>
      <td>40</td><td>0.80</td><td class=""red"">0.72</td><td>1.00</td><td>1.00</td>
      <td class=""red"">0.39</td><td class=""red"">16.50</td><td class=""red"">8.40</td><td class=""red"">4.00</td><td class=""red"">9.30</td><td class=""red"">9.30</td>
    </tr>
    <tr>
      <td>50</td><td>1.20</td><td class=""red"">0.72</td><td>1.50</td><td>1.50</td>
      <td class=""red"">0.48</td><td class=""red"">19.50</td><td class=""red"">10.20</td><td class=""red"">4.60</td><td class=""red"">9.80</td><td class=""red"">11.45</td>
    </tr>
    <tr>
      <td>75</td><td>1.50</td><td>0.80</td><td>2.00</td><td>2.00</td>
      <td class=""red"">0.63</td><td class=""red"">24.00</td><td class=""red"">12.00</td><td class=""red"">5.70</td><td class=""red"">9.00</td><td class=""red"">14.11</td>
    </tr>
    <tr>
      <td>100</td><td>2.00</td><td>1.00</td><td>3.00</td><td>3.00</td>
      <td class=""red"">0.81</td><td class=""red"">37.50</td><td class=""red"">16.50</td><td class=""red"">7.60</td><td class=""red"">10.60</td><td class=""red"">21.62</td>
    </tr>
    <tr>
      <td>125</td><td>3.00</td><td>1.50</td><td>5.00</td><td>5.00</td>
      <td class=""red"">0.99</td><td class=""red"">42.00</td><td class=""red"">21.00</td><td class=""red"">10.00</td><td class=""red"">11.90</td><td class=""red"">31.57</td>
    </tr>
  </tbody>
</table>

<h3>HTLP</h3>
<table>
  <thead>
    <tr>
      <th>呼び径(A)</th><th>90°エルボ</th><th>45°エルボ</th><th>90°T(分流)</th>
      <th>90°T(直流)</th><th>仕切弁</th><th>玉形弁</th><th>アングル弁</th>
      <th>逆止弁スイング型</th><th>逆止弁衝撃吸収式</th><th>Y形ストレーナー</th>
    </tr>
  </thead>
  <tbody>
    <tr>
      <td>15</td><td>1.60</td><td>0.80</td><td>1.80</td><td>0.60</td>
      <td>14.20</td><td>4.50</td><td>24.00</td><td>14.20</td><td class=""red"">0.00</td><td>4.25</td>
    </tr>
    <tr>
      <td>20</td><td>1.80</td><td>0.90</td><td>2.00</td><td>0.60</td>
      <td>4.20</td><td>6.00</td><td>3.60</td><td>4.90</td><td class=""red"">0.00</td><td>3.22</td>
    </tr>
    <tr>
      <td>25</td><td>2.00</td><td>1.00</td><td>2.20</td><td>0.50</td>
      <td>2.40</td><td>7.50</td><td>4.50</td><td>2.90</td><td class=""red"">0.00</td><td>3.38</td>
    </tr>
    <tr>
      <td>32</td><td>2.20</td><td>1.00</td><td>2.50</td><td>0.50</td>
      <td>3.20</td><td>10.50</td><td>5.40</td><td>3.80</td><td class=""red"">0.00</td><td>5.52</td>
    </tr>
    <tr>
      <td>40</td><td>2.50</td><td>1.20</td><td>2.80</td><td>0.60</td>
      <td>2.50</td><td>13.50</td><td>6.60</td><td>2.70</td><td class=""red"">0.00</td><td>6.25</td>
    </tr>
    <tr>
      <td>50</td><td>2.80</td><td>1.30</td><td>3.10</td><td>0.60</td>
      <td>2.10</td><td>16.50</td><td>8.40</td><td>5.00</td><td>9.30</td><td>6.64</td>
    </tr>
    <tr>
      <td>65</td><td>2.80</td><td>1.50</td><td>4.00</td><td>0.70</td>
      <td>0.48</td><td>19.50</td><td>10.20</td><td>4.60</td><td>9.80</td><td>11.45</td>
    </tr>
    <tr>
      <td>80</td><td>3.30</td><td>1.80</td><td>5.00</td><td>0.80</td>
      <td>0.63</td><td>24.00</td><td>12.00</td><td>5.70</td><td>9.00</td><td>14.11</td>
    </tr>
    <tr>
      <td>100</td><td>4.20</td><td>2.30</td><td>6.80</td><td>1.00</td>
      <td>0.81</td><td>37.50</td><td>16.50</td><td>7.60</td><td>10.60</td><td>21.62</td>
    </tr>
  </tbody>
</table>

<h3>HPPE</h3>
<table>
  <thead>
    <tr>
      <th>呼び径(A)</th><th>90°エルボ</th><th>45°エルボ</th><th>90°T(分流)</th>
      <th>90°T(直流)</th><th>仕切弁</th><th>玉形弁</th><th>アングル弁</th>
      <th>逆止弁スイング型</th><th>逆止弁衝撃吸収式</th><th>Y形ストレーナー</th>
    </tr>
  </thead>
<tbody>
    <tr><td>20</td><td>0.80</td><td class=""blue"">0.16</td><td>1.00</td><td class=""blue"">0.20</td><td class=""red"">0.12</td><td class=""red"">4.50</td><td class=""red"">2.40</td><td class=""red"">1.20</td><td class=""red"">0.00</td><td class=""red"">1.38</td></tr>
    <tr><td>25</td><td>1.00</td><td class=""blue"">0.20</td><td>1.30</td><td class=""blue"">0.26</td><td class=""red"">0.15</td><td class=""red"">6.00</td><td class=""red"">3.60</td><td class=""red"">1.60</td><td class=""red"">0.00</td><td class=""red"">2.18</td></tr>
    <tr><td>30</td><td>1.30</td><td class=""blue"">0.23</td><td>0.90</td><td class=""blue"">0.18</td><td class=""red"">0.18</td><td class=""red"">7.50</td><td class=""red"">4.50</td><td class=""red"">2.00</td><td class=""red"">0.00</td><td class=""red"">3.00</td></tr>
    <tr><td>40</td><td>1.70</td><td class=""blue"">0.31</td><td>2.00</td><td class=""blue"">0.40</td><td class=""red"">0.24</td><td class=""red"">10.50</td><td class=""red"">5.40</td><td class=""red"">2.50</td><td class=""red"">0.00</td><td class=""red"">4.62</td></tr>
    <tr><td>50</td><td>2.20</td><td>0.40</td><td>2.40</td><td class=""blue"">0.48</td><td class=""red"">0.30</td><td class=""red"">13.50</td><td class=""red"">6.60</td><td class=""red"">3.10</td><td class=""red"">0.00</td><td class=""red"">5.47</td></tr>
    <tr><td>65</td><td>2.70</td><td class=""blue"">0.49</td><td>1.90</td><td class=""blue"">0.38</td><td class=""red"">0.39</td><td class=""red"">16.50</td><td class=""red"">8.40</td><td class=""red"">4.00</td><td class=""red"">9.30</td><td class=""red"">9.30</td></tr>
    <tr><td>75</td><td>3.30</td><td>0.50</td><td>3.70</td><td class=""blue"">0.74</td><td class=""red"">0.48</td><td class=""red"">19.50</td><td class=""red"">10.20</td><td class=""red"">4.60</td><td class=""red"">9.80</td><td class=""red"">11.45</td></tr>
    <tr><td>100</td><td>4.80</td><td>0.80</td><td>4.40</td><td class=""blue"">0.88</td><td class=""red"">0.63</td><td class=""red"">24.00</td><td class=""red"">12.00</td><td class=""red"">5.70</td><td class=""red"">9.00</td><td class=""red"">14.11</td></tr>
    <tr><td>125</td><td>6.50</td><td class=""blue"">0.93</td><td>4.60</td><td class=""blue"">0.92</td><td class=""red"">0.81</td><td class=""red"">37.50</td><td class=""red"">16.50</td><td class=""red"">7.60</td><td class=""red"">10.60</td><td class=""red"">21.62</td></tr>
    <tr><td>150</td><td class=""blue"">7.50</td><td>1.10</td><td>5.20</td><td class=""blue"">1.04</td><td class=""red"">0.99</td><td class=""red"">42.00</td><td class=""red"">21.00</td><td class=""red"">10.00</td><td class=""red"">11.90</td><td class=""red"">31.57</td></tr>
    <tr><td>200</td><td class=""blue"">10.14</td><td class=""blue"">1.48</td><td>7.29</td><td class=""blue"">1.46</td><td class=""red"">1.20</td><td class=""red"">49.50</td><td class=""red"">24.00</td><td class=""red"">12.00</td><td class=""red"">9.70</td><td class=""red"">41.17</td></tr>
  </tbody>
</table>

";

            // Added after all text tabs, so the table page is the rightmost tab. Its content is
            // passed as a fragment that CreateHtmlTab wraps in a second document shell.
            tabs.TabPages.Add(CreateHtmlTab("相当長", html));

            // Attaching the tab control last means the form lays out one finished control instead
            // of updating after each page is added.
            Controls.Add(tabs);
        }

        /// <summary>
        /// Produces one text page. The caller adds it to the tab control, which then becomes its
        /// parent.
        /// </summary>
        private TabPage CreateTab(string title, string content)
        {
            // The title string becomes the tab caption. An empty title would give a blank tab
            // rather than an error.
            var page = new TabPage(title);
            // Read-only stops edits while still allowing selection and copying. Vertical scroll
            // bars let long pages, such as the usage page, be read in the fixed-size window.
            var txt  = new TextBox
            {
                Multiline   = true,
                ReadOnly    = true,
                Dock        = DockStyle.Fill,
                ScrollBars  = ScrollBars.Vertical,
                Text        = content.Replace("\n", "\r\n")
            };
            // The TextBox fills the page because of its Fill docking, so it resizes together with
            // the tab control.
            page.Controls.Add(txt);
            return page;
        }
        /// <summary>
        /// Produces the HTML page. The fragment is placed unchanged inside the wrapper's body
        /// element, so any markup it holds, including its own html and style tags, ends up nested
        /// there.
        /// </summary>
        private TabPage CreateHtmlTab(string title, string htmlBody)
        {
            var page = new TabPage(title);
            // Script errors are suppressed so the user sees no error dialogs. The browser's
            // context menu is turned off. Dropping a file is refused because a drop would navigate
            // the control away from the generated table.
            var wb = new WebBrowser
            {
                Dock = DockStyle.Fill,
                ScriptErrorsSuppressed = true,
                IsWebBrowserContextMenuEnabled = false,
                AllowWebBrowserDrop = false
            };
            // Interpolated verbatim string: CSS braces are doubled so that only the htmlBody
            // placeholder is substituted. The fragment's own style block comes after this one in
            // the combined document. Under the normal CSS cascade, its rules for the same
            // selectors with equal specificity (body, table font, th and td borders and padding,
            // red) override the wrapper's rules. The header background, table bottom margin and h3
            // spacing come only from here.
            wb.DocumentText = $@"
<!DOCTYPE html>
<html>
<head>
  <meta charset='UTF-8'>
  <style>
    body {{ font-family: Meiryo, sans-serif; margin:10px; }}
    table {{ border-collapse: collapse; width:100%; margin-bottom:20px; }}
    th, td {{ border:1px solid #444; padding:6px; text-align:center; }}
    th {{ background-color:#EEE; }}
    .green {{ color:green; }}
    .red   {{ color:red; }}
    h3 {{ margin-top:20px; }}
  </style>
</head>
<body>{htmlBody}</body>
</html>";
            // Setting DocumentText before the page is shown is enough. The browser loads the
            // document itself, and no navigation event is handled here.
            page.Controls.Add(wb);
            return page;
        }

        /// <summary>
        /// Standard disposal pattern: disposing is true when called through Dispose and false when
        /// called from a finalizer, and managed objects are released only in the first case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check keeps disposal from failing while the container has never been
            // created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call disposes the form's child controls, including the tab control, every
            // TextBox and the WebBrowser, so they need no separate cleanup here.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the caption and the initial window size in pixels. It adds no controls, so the
        /// constructor must call InitializeTabs afterwards for the form to show anything.
        /// </summary>
        private void InitializeComponent()
        {
            Text = "使い方とヘルプ";
            Size = new System.Drawing.Size(600, 400);
        }
    }
}
